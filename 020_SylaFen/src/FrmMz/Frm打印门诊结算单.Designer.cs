namespace SylaFen.FrmMz
{
    partial class Frm打印门诊结算单
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B打印报表 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.T门诊就诊号 = new TorbeTro.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.T其他费用 = new TorbeTro.MyControl.MyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.T治疗费 = new TorbeTro.MyControl.MyTextBox();
            this.Tsgdsfss = new System.Windows.Forms.Label();
            this.T检查费 = new TorbeTro.MyControl.MyTextBox();
            this.Tsdfssdf = new System.Windows.Forms.Label();
            this.T中药费 = new TorbeTro.MyControl.MyTextBox();
            this.Tsdfsdfs = new System.Windows.Forms.Label();
            this.T西药费 = new TorbeTro.MyControl.MyTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.T大额统筹补助 = new TorbeTro.MyControl.MyTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.T门诊统筹补助 = new TorbeTro.MyControl.MyTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.T家庭账户补助 = new TorbeTro.MyControl.MyTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.T起伏线 = new TorbeTro.MyControl.MyTextBox();
            this.Tssdfssd = new System.Windows.Forms.Label();
            this.T自费费用 = new TorbeTro.MyControl.MyTextBox();
            this.Tasfs = new System.Windows.Forms.Label();
            this.T保内费用 = new TorbeTro.MyControl.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.T门诊总费用 = new TorbeTro.MyControl.MyTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.T本年度门诊次数 = new TorbeTro.MyControl.MyTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.T账户余额 = new TorbeTro.MyControl.MyTextBox();
            this.T2342432 = new System.Windows.Forms.Label();
            this.T家庭地址 = new TorbeTro.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T患者性别 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T医疗证号 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T患者姓名 = new TorbeTro.MyControl.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.T疾病代码 = new TorbeTro.MyControl.MyTextBox();
            this.T就诊时间 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.T诊断 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B打印报表,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(719, 31);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B打印报表
            // 
            this.B打印报表.Image = global::SylaFen.Properties.Resources.jbprint;
            this.B打印报表.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B打印报表.Margin = new System.Windows.Forms.Padding(5);
            this.B打印报表.Name = "B打印报表";
            this.B打印报表.Size = new System.Drawing.Size(91, 21);
            this.B打印报表.Text = "打印报表[&P]";
            this.B打印报表.Click += new System.EventHandler(this.B打印报表_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::SylaFen.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(92, 21);
            this.B返回系统.Text = "返回系统[&X]";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.T其他费用);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.T治疗费);
            this.groupBox1.Controls.Add(this.Tsgdsfss);
            this.groupBox1.Controls.Add(this.T检查费);
            this.groupBox1.Controls.Add(this.Tsdfssdf);
            this.groupBox1.Controls.Add(this.T中药费);
            this.groupBox1.Controls.Add(this.Tsdfsdfs);
            this.groupBox1.Controls.Add(this.T西药费);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.T大额统筹补助);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.T门诊统筹补助);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.T家庭账户补助);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.T起伏线);
            this.groupBox1.Controls.Add(this.Tssdfssd);
            this.groupBox1.Controls.Add(this.T自费费用);
            this.groupBox1.Controls.Add(this.Tasfs);
            this.groupBox1.Controls.Add(this.T保内费用);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.T门诊总费用);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.T本年度门诊次数);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.T账户余额);
            this.groupBox1.Controls.Add(this.T2342432);
            this.groupBox1.Location = new System.Drawing.Point(275, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(422, 233);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算信息";
            // 
            // T门诊就诊号
            // 
            this.T门诊就诊号.ForeColor = System.Drawing.Color.Red;
            this.T门诊就诊号.Location = new System.Drawing.Point(88, 195);
            this.T门诊就诊号.Name = "T门诊就诊号";
            this.T门诊就诊号.ReadOnly = true;
            this.T门诊就诊号.Size = new System.Drawing.Size(132, 21);
            this.T门诊就诊号.TabIndex = 1293;
            this.T门诊就诊号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(14, 199);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 1294;
            this.label11.Text = "门诊就诊号";
            // 
            // T其他费用
            // 
            this.T其他费用.Location = new System.Drawing.Point(280, 139);
            this.T其他费用.Name = "T其他费用";
            this.T其他费用.ReadOnly = true;
            this.T其他费用.Size = new System.Drawing.Size(125, 21);
            this.T其他费用.TabIndex = 1292;
            this.T其他费用.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(219, 143);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 1291;
            this.label16.Text = "其他费用";
            // 
            // T治疗费
            // 
            this.T治疗费.Location = new System.Drawing.Point(280, 195);
            this.T治疗费.Name = "T治疗费";
            this.T治疗费.ReadOnly = true;
            this.T治疗费.Size = new System.Drawing.Size(125, 21);
            this.T治疗费.TabIndex = 1289;
            this.T治疗费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tsgdsfss
            // 
            this.Tsgdsfss.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Tsgdsfss.AutoSize = true;
            this.Tsgdsfss.Location = new System.Drawing.Point(221, 199);
            this.Tsgdsfss.Name = "Tsgdsfss";
            this.Tsgdsfss.Size = new System.Drawing.Size(53, 12);
            this.Tsgdsfss.TabIndex = 1290;
            this.Tsgdsfss.Text = "治 疗 费";
            // 
            // T检查费
            // 
            this.T检查费.Location = new System.Drawing.Point(77, 195);
            this.T检查费.Name = "T检查费";
            this.T检查费.ReadOnly = true;
            this.T检查费.Size = new System.Drawing.Size(125, 21);
            this.T检查费.TabIndex = 1288;
            this.T检查费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tsdfssdf
            // 
            this.Tsdfssdf.AutoSize = true;
            this.Tsdfssdf.Location = new System.Drawing.Point(16, 199);
            this.Tsdfssdf.Name = "Tsdfssdf";
            this.Tsdfssdf.Size = new System.Drawing.Size(53, 12);
            this.Tsdfssdf.TabIndex = 1287;
            this.Tsdfssdf.Text = "检 查 费";
            // 
            // T中药费
            // 
            this.T中药费.Location = new System.Drawing.Point(280, 167);
            this.T中药费.Name = "T中药费";
            this.T中药费.ReadOnly = true;
            this.T中药费.Size = new System.Drawing.Size(125, 21);
            this.T中药费.TabIndex = 1285;
            this.T中药费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tsdfsdfs
            // 
            this.Tsdfsdfs.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Tsdfsdfs.AutoSize = true;
            this.Tsdfsdfs.Location = new System.Drawing.Point(221, 171);
            this.Tsdfsdfs.Name = "Tsdfsdfs";
            this.Tsdfsdfs.Size = new System.Drawing.Size(53, 12);
            this.Tsdfsdfs.TabIndex = 1286;
            this.Tsdfsdfs.Text = "中 药 费";
            // 
            // T西药费
            // 
            this.T西药费.Location = new System.Drawing.Point(77, 167);
            this.T西药费.Name = "T西药费";
            this.T西药费.ReadOnly = true;
            this.T西药费.Size = new System.Drawing.Size(125, 21);
            this.T西药费.TabIndex = 1284;
            this.T西药费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 171);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 1283;
            this.label15.Text = "西 药 费";
            // 
            // T大额统筹补助
            // 
            this.T大额统筹补助.Location = new System.Drawing.Point(77, 139);
            this.T大额统筹补助.Name = "T大额统筹补助";
            this.T大额统筹补助.ReadOnly = true;
            this.T大额统筹补助.Size = new System.Drawing.Size(125, 21);
            this.T大额统筹补助.TabIndex = 1280;
            this.T大额统筹补助.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 143);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 1279;
            this.label20.Text = "大额统筹";
            // 
            // T门诊统筹补助
            // 
            this.T门诊统筹补助.Location = new System.Drawing.Point(280, 111);
            this.T门诊统筹补助.Name = "T门诊统筹补助";
            this.T门诊统筹补助.ReadOnly = true;
            this.T门诊统筹补助.Size = new System.Drawing.Size(125, 21);
            this.T门诊统筹补助.TabIndex = 1277;
            this.T门诊统筹补助.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(221, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 1278;
            this.label17.Text = "门诊统筹";
            // 
            // T家庭账户补助
            // 
            this.T家庭账户补助.Location = new System.Drawing.Point(77, 111);
            this.T家庭账户补助.Name = "T家庭账户补助";
            this.T家庭账户补助.ReadOnly = true;
            this.T家庭账户补助.Size = new System.Drawing.Size(125, 21);
            this.T家庭账户补助.TabIndex = 1276;
            this.T家庭账户补助.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 115);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 1275;
            this.label18.Text = "家庭补助";
            // 
            // T起伏线
            // 
            this.T起伏线.Location = new System.Drawing.Point(280, 83);
            this.T起伏线.Name = "T起伏线";
            this.T起伏线.ReadOnly = true;
            this.T起伏线.Size = new System.Drawing.Size(125, 21);
            this.T起伏线.TabIndex = 1273;
            this.T起伏线.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tssdfssd
            // 
            this.Tssdfssd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Tssdfssd.AutoSize = true;
            this.Tssdfssd.Location = new System.Drawing.Point(221, 87);
            this.Tssdfssd.Name = "Tssdfssd";
            this.Tssdfssd.Size = new System.Drawing.Size(53, 12);
            this.Tssdfssd.TabIndex = 1274;
            this.Tssdfssd.Text = "起 伏 线";
            // 
            // T自费费用
            // 
            this.T自费费用.Location = new System.Drawing.Point(77, 83);
            this.T自费费用.Name = "T自费费用";
            this.T自费费用.ReadOnly = true;
            this.T自费费用.Size = new System.Drawing.Size(125, 21);
            this.T自费费用.TabIndex = 1272;
            this.T自费费用.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tasfs
            // 
            this.Tasfs.AutoSize = true;
            this.Tasfs.Location = new System.Drawing.Point(16, 87);
            this.Tasfs.Name = "Tasfs";
            this.Tasfs.Size = new System.Drawing.Size(53, 12);
            this.Tasfs.TabIndex = 1271;
            this.Tasfs.Text = "自费费用";
            // 
            // T保内费用
            // 
            this.T保内费用.Location = new System.Drawing.Point(280, 55);
            this.T保内费用.Name = "T保内费用";
            this.T保内费用.ReadOnly = true;
            this.T保内费用.Size = new System.Drawing.Size(125, 21);
            this.T保内费用.TabIndex = 1269;
            this.T保内费用.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(221, 59);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 1270;
            this.label13.Text = "保内费用";
            // 
            // T门诊总费用
            // 
            this.T门诊总费用.Location = new System.Drawing.Point(77, 55);
            this.T门诊总费用.Name = "T门诊总费用";
            this.T门诊总费用.ReadOnly = true;
            this.T门诊总费用.Size = new System.Drawing.Size(125, 21);
            this.T门诊总费用.TabIndex = 1268;
            this.T门诊总费用.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 1267;
            this.label14.Text = "门诊费用";
            // 
            // T本年度门诊次数
            // 
            this.T本年度门诊次数.Location = new System.Drawing.Point(280, 27);
            this.T本年度门诊次数.Name = "T本年度门诊次数";
            this.T本年度门诊次数.ReadOnly = true;
            this.T本年度门诊次数.Size = new System.Drawing.Size(125, 21);
            this.T本年度门诊次数.TabIndex = 1265;
            this.T本年度门诊次数.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(221, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 1266;
            this.label10.Text = "门诊次数";
            // 
            // T账户余额
            // 
            this.T账户余额.Location = new System.Drawing.Point(77, 27);
            this.T账户余额.Name = "T账户余额";
            this.T账户余额.ReadOnly = true;
            this.T账户余额.Size = new System.Drawing.Size(125, 21);
            this.T账户余额.TabIndex = 1264;
            this.T账户余额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T2342432
            // 
            this.T2342432.AutoSize = true;
            this.T2342432.Location = new System.Drawing.Point(16, 31);
            this.T2342432.Name = "T2342432";
            this.T2342432.Size = new System.Drawing.Size(53, 12);
            this.T2342432.TabIndex = 1263;
            this.T2342432.Text = "账户余额";
            // 
            // T家庭地址
            // 
            this.T家庭地址.Location = new System.Drawing.Point(88, 111);
            this.T家庭地址.Name = "T家庭地址";
            this.T家庭地址.ReadOnly = true;
            this.T家庭地址.Size = new System.Drawing.Size(132, 21);
            this.T家庭地址.TabIndex = 10;
            this.T家庭地址.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(26, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 1303;
            this.label8.Text = "家庭地址";
            // 
            // T患者性别
            // 
            this.T患者性别.Location = new System.Drawing.Point(88, 55);
            this.T患者性别.Name = "T患者性别";
            this.T患者性别.ReadOnly = true;
            this.T患者性别.Size = new System.Drawing.Size(132, 21);
            this.T患者性别.TabIndex = 4;
            this.T患者性别.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(26, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1295;
            this.label3.Text = "患者性别";
            // 
            // T医疗证号
            // 
            this.T医疗证号.Location = new System.Drawing.Point(88, 167);
            this.T医疗证号.Name = "T医疗证号";
            this.T医疗证号.ReadOnly = true;
            this.T医疗证号.Size = new System.Drawing.Size(132, 21);
            this.T医疗证号.TabIndex = 7;
            this.T医疗证号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(26, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1293;
            this.label4.Text = "医疗证号";
            // 
            // T患者姓名
            // 
            this.T患者姓名.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.T患者姓名.Location = new System.Drawing.Point(88, 27);
            this.T患者姓名.Name = "T患者姓名";
            this.T患者姓名.ReadOnly = true;
            this.T患者姓名.Size = new System.Drawing.Size(132, 21);
            this.T患者姓名.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(26, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 1291;
            this.label6.Text = "患者姓名";
            // 
            // T疾病代码
            // 
            this.T疾病代码.Location = new System.Drawing.Point(88, 139);
            this.T疾病代码.Name = "T疾病代码";
            this.T疾病代码.ReadOnly = true;
            this.T疾病代码.Size = new System.Drawing.Size(132, 21);
            this.T疾病代码.TabIndex = 2;
            this.T疾病代码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T就诊时间
            // 
            this.T就诊时间.Location = new System.Drawing.Point(88, 83);
            this.T就诊时间.Name = "T就诊时间";
            this.T就诊时间.ReadOnly = true;
            this.T就诊时间.Size = new System.Drawing.Size(132, 21);
            this.T就诊时间.TabIndex = 12;
            this.T就诊时间.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(26, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "就诊时间";
            // 
            // T诊断
            // 
            this.T诊断.AutoSize = true;
            this.T诊断.BackColor = System.Drawing.Color.Transparent;
            this.T诊断.Location = new System.Drawing.Point(26, 143);
            this.T诊断.Name = "T诊断";
            this.T诊断.Size = new System.Drawing.Size(53, 12);
            this.T诊断.TabIndex = 1284;
            this.T诊断.Text = "疾病诊断";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.T患者姓名);
            this.groupBox2.Controls.Add(this.T门诊就诊号);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.T患者性别);
            this.groupBox2.Controls.Add(this.T家庭地址);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.T医疗证号);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.T诊断);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.T就诊时间);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.T疾病代码);
            this.groupBox2.Location = new System.Drawing.Point(12, 39);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(246, 233);
            this.groupBox2.TabIndex = 1304;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "患者信息";
            // 
            // Frm打印门诊结算单
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(719, 297);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm打印门诊结算单";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印结算单";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm打印门诊结算单_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B打印报表;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.GroupBox groupBox1;
        private TorbeTro.MyControl.MyTextBox T其他费用;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyTextBox T治疗费;
        private System.Windows.Forms.Label Tsgdsfss;
        private TorbeTro.MyControl.MyTextBox T检查费;
        private System.Windows.Forms.Label Tsdfssdf;
        private TorbeTro.MyControl.MyTextBox T中药费;
        private System.Windows.Forms.Label Tsdfsdfs;
        private TorbeTro.MyControl.MyTextBox T西药费;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox T大额统筹补助;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextBox T门诊统筹补助;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyTextBox T家庭账户补助;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyTextBox T起伏线;
        private System.Windows.Forms.Label Tssdfssd;
        private TorbeTro.MyControl.MyTextBox T自费费用;
        private System.Windows.Forms.Label Tasfs;
        private TorbeTro.MyControl.MyTextBox T保内费用;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox T门诊总费用;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox T本年度门诊次数;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox T账户余额;
        private System.Windows.Forms.Label T2342432;
        private TorbeTro.MyControl.MyTextBox T门诊就诊号;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox T家庭地址;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextBox T患者性别;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox T医疗证号;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox T患者姓名;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox T疾病代码;
        private TorbeTro.MyControl.MyTextBox T就诊时间;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label T诊断;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
