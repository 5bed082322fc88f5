namespace SylaFen.FrmYb
{
    partial class FrmGzYbMzzb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGzYbMzzb));
            this.panelEx1 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B门诊结算 = new System.Windows.Forms.ToolStripButton();
            this.B门诊冲红 = new System.Windows.Forms.ToolStripButton();
            this.B修改密码 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.prm_yab003 = new TorbeTro.MyControl.MyTextBox();
            this.prm_yka062 = new TorbeTro.MyControl.MyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.prm_yka316 = new TorbeTro.MyControl.MyTextBox();
            this.Tsgdsfss = new System.Windows.Forms.Label();
            this.prm_ykb037 = new TorbeTro.MyControl.MyTextBox();
            this.prm_akc087 = new TorbeTro.MyControl.MyTextBox();
            this.Tsdfsdfs = new System.Windows.Forms.Label();
            this.prm_yke030 = new TorbeTro.MyControl.MyTextBox();
            this.prm_yka248 = new TorbeTro.MyControl.MyTextBox();
            this.prm_yka058 = new TorbeTro.MyControl.MyTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.prm_yka111 = new TorbeTro.MyControl.MyTextBox();
            this.prm_yka057 = new TorbeTro.MyControl.MyTextBox();
            this.Tssdfssd = new System.Windows.Forms.Label();
            this.prm_yka056 = new TorbeTro.MyControl.MyTextBox();
            this.prm_yka055 = new TorbeTro.MyControl.MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.prm_yka065 = new TorbeTro.MyControl.MyTextBox();
            this.prm_yka103 = new TorbeTro.MyControl.MyTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.prm_akc190 = new TorbeTro.MyControl.MyTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Tsdfssdf = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Tasfs = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.T2342432 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.myDateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.T门诊就诊号 = new TorbeTro.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.T科室名称 = new TorbeTro.MyControl.MyComboBox();
            this.T经办人姓名 = new TorbeTro.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T备注 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T经办人编码 = new TorbeTro.MyControl.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.T性别 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T发票号 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T主治医生 = new TorbeTro.MyControl.MyTextBox();
            this.prm_aac003 = new TorbeTro.MyControl.MyTextBox();
            this.lable111 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.T疾病代码 = new TorbeTro.MyControl.MyTextBox();
            this.prm_aac001 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.T门诊类型 = new TorbeTro.MyControl.MyComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.T门诊诊断 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panelEx1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.toolStrip1);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Controls.Add(this.groupBox3);
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(890, 601);
            this.panelEx1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B门诊结算,
            this.B门诊冲红,
            this.B修改密码,
            this.B表列,
            this.toolStripButton6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(890, 31);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B门诊结算
            // 
            this.B门诊结算.Image = global::SylaFen.Properties.Resources.jbok;
            this.B门诊结算.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B门诊结算.Margin = new System.Windows.Forms.Padding(5);
            this.B门诊结算.Name = "B门诊结算";
            this.B门诊结算.Size = new System.Drawing.Size(76, 21);
            this.B门诊结算.Text = "门诊结算";
            this.B门诊结算.Click += new System.EventHandler(this.B门诊结算_Click);
            // 
            // B门诊冲红
            // 
            this.B门诊冲红.Image = global::SylaFen.Properties.Resources.jbno;
            this.B门诊冲红.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B门诊冲红.Margin = new System.Windows.Forms.Padding(5);
            this.B门诊冲红.Name = "B门诊冲红";
            this.B门诊冲红.Size = new System.Drawing.Size(76, 21);
            this.B门诊冲红.Text = "取消结算";
            this.B门诊冲红.Click += new System.EventHandler(this.B门诊冲红_Click);
            // 
            // B修改密码
            // 
            this.B修改密码.Image = global::SylaFen.Properties.Resources.jb988;
            this.B修改密码.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改密码.Margin = new System.Windows.Forms.Padding(5);
            this.B修改密码.Name = "B修改密码";
            this.B修改密码.Size = new System.Drawing.Size(76, 21);
            this.B修改密码.Text = "修改密码";
            this.B修改密码.Click += new System.EventHandler(this.B修改密码_Click);
            // 
            // B表列
            // 
            this.B表列.Image = global::SylaFen.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(52, 21);
            this.B表列.Text = "表列";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::SylaFen.Properties.Resources.exit;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton6.Text = "返回[&X]";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.prm_yab003);
            this.groupBox1.Controls.Add(this.prm_yka062);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.prm_yka316);
            this.groupBox1.Controls.Add(this.Tsgdsfss);
            this.groupBox1.Controls.Add(this.prm_ykb037);
            this.groupBox1.Controls.Add(this.prm_akc087);
            this.groupBox1.Controls.Add(this.Tsdfsdfs);
            this.groupBox1.Controls.Add(this.prm_yke030);
            this.groupBox1.Controls.Add(this.prm_yka248);
            this.groupBox1.Controls.Add(this.prm_yka058);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.prm_yka111);
            this.groupBox1.Controls.Add(this.prm_yka057);
            this.groupBox1.Controls.Add(this.Tssdfssd);
            this.groupBox1.Controls.Add(this.prm_yka056);
            this.groupBox1.Controls.Add(this.prm_yka055);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.prm_yka065);
            this.groupBox1.Controls.Add(this.prm_yka103);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.prm_akc190);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.Tsdfssdf);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.Tasfs);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.T2342432);
            this.groupBox1.Location = new System.Drawing.Point(440, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(433, 235);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算信息";
            // 
            // prm_yab003
            // 
            this.prm_yab003.ForeColor = System.Drawing.Color.Red;
            this.prm_yab003.Location = new System.Drawing.Point(87, 204);
            this.prm_yab003.Name = "prm_yab003";
            this.prm_yab003.ReadOnly = true;
            this.prm_yab003.Size = new System.Drawing.Size(125, 21);
            this.prm_yab003.TabIndex = 1295;
            this.prm_yab003.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // prm_yka062
            // 
            this.prm_yka062.Location = new System.Drawing.Point(297, 126);
            this.prm_yka062.Name = "prm_yka062";
            this.prm_yka062.ReadOnly = true;
            this.prm_yka062.Size = new System.Drawing.Size(125, 21);
            this.prm_yka062.TabIndex = 1292;
            this.prm_yka062.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(218, 123);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 26);
            this.label16.TabIndex = 1291;
            this.label16.Text = "大额医疗支付金额";
            // 
            // prm_yka316
            // 
            this.prm_yka316.Location = new System.Drawing.Point(297, 178);
            this.prm_yka316.Name = "prm_yka316";
            this.prm_yka316.ReadOnly = true;
            this.prm_yka316.Size = new System.Drawing.Size(125, 21);
            this.prm_yka316.TabIndex = 1289;
            this.prm_yka316.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tsgdsfss
            // 
            this.Tsgdsfss.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Tsgdsfss.AutoSize = true;
            this.Tsgdsfss.Location = new System.Drawing.Point(218, 182);
            this.Tsgdsfss.Name = "Tsgdsfss";
            this.Tsgdsfss.Size = new System.Drawing.Size(53, 12);
            this.Tsgdsfss.TabIndex = 1290;
            this.Tsgdsfss.Text = "清算类别";
            // 
            // prm_ykb037
            // 
            this.prm_ykb037.Location = new System.Drawing.Point(87, 178);
            this.prm_ykb037.Name = "prm_ykb037";
            this.prm_ykb037.ReadOnly = true;
            this.prm_ykb037.Size = new System.Drawing.Size(125, 21);
            this.prm_ykb037.TabIndex = 1288;
            this.prm_ykb037.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // prm_akc087
            // 
            this.prm_akc087.Location = new System.Drawing.Point(297, 152);
            this.prm_akc087.Name = "prm_akc087";
            this.prm_akc087.ReadOnly = true;
            this.prm_akc087.Size = new System.Drawing.Size(125, 21);
            this.prm_akc087.TabIndex = 1285;
            this.prm_akc087.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tsdfsdfs
            // 
            this.Tsdfsdfs.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Tsdfsdfs.Location = new System.Drawing.Point(218, 149);
            this.Tsdfsdfs.Name = "Tsdfsdfs";
            this.Tsdfsdfs.Size = new System.Drawing.Size(53, 26);
            this.Tsdfsdfs.TabIndex = 1286;
            this.Tsdfsdfs.Text = "本次个人账户余额";
            // 
            // prm_yke030
            // 
            this.prm_yke030.Location = new System.Drawing.Point(87, 152);
            this.prm_yke030.Name = "prm_yke030";
            this.prm_yke030.ReadOnly = true;
            this.prm_yke030.Size = new System.Drawing.Size(125, 21);
            this.prm_yke030.TabIndex = 1284;
            this.prm_yke030.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // prm_yka248
            // 
            this.prm_yka248.Location = new System.Drawing.Point(87, 126);
            this.prm_yka248.Name = "prm_yka248";
            this.prm_yka248.ReadOnly = true;
            this.prm_yka248.Size = new System.Drawing.Size(125, 21);
            this.prm_yka248.TabIndex = 1280;
            this.prm_yka248.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // prm_yka058
            // 
            this.prm_yka058.Location = new System.Drawing.Point(297, 100);
            this.prm_yka058.Name = "prm_yka058";
            this.prm_yka058.ReadOnly = true;
            this.prm_yka058.Size = new System.Drawing.Size(125, 21);
            this.prm_yka058.TabIndex = 1277;
            this.prm_yka058.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label17.Location = new System.Drawing.Point(218, 97);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 26);
            this.label17.TabIndex = 1278;
            this.label17.Text = "进入起付线金额";
            // 
            // prm_yka111
            // 
            this.prm_yka111.Location = new System.Drawing.Point(87, 100);
            this.prm_yka111.Name = "prm_yka111";
            this.prm_yka111.ReadOnly = true;
            this.prm_yka111.Size = new System.Drawing.Size(125, 21);
            this.prm_yka111.TabIndex = 1276;
            this.prm_yka111.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // prm_yka057
            // 
            this.prm_yka057.Location = new System.Drawing.Point(297, 74);
            this.prm_yka057.Name = "prm_yka057";
            this.prm_yka057.ReadOnly = true;
            this.prm_yka057.Size = new System.Drawing.Size(125, 21);
            this.prm_yka057.TabIndex = 1273;
            this.prm_yka057.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tssdfssd
            // 
            this.Tssdfssd.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Tssdfssd.AutoSize = true;
            this.Tssdfssd.Location = new System.Drawing.Point(218, 78);
            this.Tssdfssd.Name = "Tssdfssd";
            this.Tssdfssd.Size = new System.Drawing.Size(77, 12);
            this.Tssdfssd.TabIndex = 1274;
            this.Tssdfssd.Text = "挂钩自付金额";
            // 
            // prm_yka056
            // 
            this.prm_yka056.Location = new System.Drawing.Point(87, 74);
            this.prm_yka056.Name = "prm_yka056";
            this.prm_yka056.ReadOnly = true;
            this.prm_yka056.Size = new System.Drawing.Size(125, 21);
            this.prm_yka056.TabIndex = 1272;
            this.prm_yka056.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // prm_yka055
            // 
            this.prm_yka055.Location = new System.Drawing.Point(297, 48);
            this.prm_yka055.Name = "prm_yka055";
            this.prm_yka055.ReadOnly = true;
            this.prm_yka055.Size = new System.Drawing.Size(125, 21);
            this.prm_yka055.TabIndex = 1269;
            this.prm_yka055.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(218, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 1270;
            this.label13.Text = "医疗费总额";
            // 
            // prm_yka065
            // 
            this.prm_yka065.Location = new System.Drawing.Point(87, 48);
            this.prm_yka065.Name = "prm_yka065";
            this.prm_yka065.ReadOnly = true;
            this.prm_yka065.Size = new System.Drawing.Size(125, 21);
            this.prm_yka065.TabIndex = 1268;
            this.prm_yka065.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // prm_yka103
            // 
            this.prm_yka103.Location = new System.Drawing.Point(297, 22);
            this.prm_yka103.Name = "prm_yka103";
            this.prm_yka103.ReadOnly = true;
            this.prm_yka103.Size = new System.Drawing.Size(125, 21);
            this.prm_yka103.TabIndex = 1265;
            this.prm_yka103.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(218, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 1266;
            this.label10.Text = "结算编号";
            // 
            // prm_akc190
            // 
            this.prm_akc190.Location = new System.Drawing.Point(87, 22);
            this.prm_akc190.Name = "prm_akc190";
            this.prm_akc190.ReadOnly = true;
            this.prm_akc190.Size = new System.Drawing.Size(125, 21);
            this.prm_akc190.TabIndex = 1264;
            this.prm_akc190.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label21
            // 
            this.label21.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 208);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 1296;
            this.label21.Text = "分中心编号";
            // 
            // Tsdfssdf
            // 
            this.Tsdfssdf.AutoSize = true;
            this.Tsdfssdf.Location = new System.Drawing.Point(8, 182);
            this.Tsdfssdf.Name = "Tsdfssdf";
            this.Tsdfssdf.Size = new System.Drawing.Size(65, 12);
            this.Tsdfssdf.TabIndex = 1287;
            this.Tsdfssdf.Text = "清算分中心";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 149);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(73, 26);
            this.label15.TabIndex = 1283;
            this.label15.Text = "公务员补助报销金额";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 26);
            this.label20.TabIndex = 1279;
            this.label20.Text = "基本医疗统筹支付金额";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 104);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 1275;
            this.label18.Text = "符合范围金额";
            // 
            // Tasfs
            // 
            this.Tasfs.AutoSize = true;
            this.Tasfs.Location = new System.Drawing.Point(8, 78);
            this.Tasfs.Name = "Tasfs";
            this.Tasfs.Size = new System.Drawing.Size(65, 12);
            this.Tasfs.TabIndex = 1271;
            this.Tasfs.Text = "全自费金额";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 26);
            this.label14.TabIndex = 1267;
            this.label14.Text = "个人帐户支付金额";
            // 
            // T2342432
            // 
            this.T2342432.AutoSize = true;
            this.T2342432.Location = new System.Drawing.Point(8, 26);
            this.T2342432.Name = "T2342432";
            this.T2342432.Size = new System.Drawing.Size(53, 12);
            this.T2342432.TabIndex = 1263;
            this.T2342432.Text = "就诊编号";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.myDateTimePicker1);
            this.groupBox3.Controls.Add(this.T门诊就诊号);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.T科室名称);
            this.groupBox3.Controls.Add(this.T经办人姓名);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.T备注);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.T经办人编码);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.T性别);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.T发票号);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.T主治医生);
            this.groupBox3.Controls.Add(this.prm_aac003);
            this.groupBox3.Controls.Add(this.lable111);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.T疾病代码);
            this.groupBox3.Controls.Add(this.prm_aac001);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.myButtonPelmenia4);
            this.groupBox3.Controls.Add(this.T门诊类型);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.T门诊诊断);
            this.groupBox3.Location = new System.Drawing.Point(12, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(422, 235);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "患者信息";
            // 
            // myDateTimePicker1
            // 
            this.myDateTimePicker1.CustomFormat = "yyyy-MM-dd";
            this.myDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker1.Location = new System.Drawing.Point(282, 203);
            this.myDateTimePicker1.Name = "myDateTimePicker1";
            this.myDateTimePicker1.ShowUpDown = true;
            this.myDateTimePicker1.Size = new System.Drawing.Size(123, 21);
            this.myDateTimePicker1.TabIndex = 1306;
            // 
            // T门诊就诊号
            // 
            this.T门诊就诊号.ForeColor = System.Drawing.Color.Red;
            this.T门诊就诊号.Location = new System.Drawing.Point(81, 203);
            this.T门诊就诊号.Name = "T门诊就诊号";
            this.T门诊就诊号.ReadOnly = true;
            this.T门诊就诊号.Size = new System.Drawing.Size(125, 21);
            this.T门诊就诊号.TabIndex = 1293;
            this.T门诊就诊号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 207);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 1294;
            this.label11.Text = "门诊处方号";
            // 
            // T科室名称
            // 
            this.T科室名称.DropDownHeight = 300;
            this.T科室名称.FormattingEnabled = true;
            this.T科室名称.IntegralHeight = false;
            this.T科室名称.Location = new System.Drawing.Point(81, 125);
            this.T科室名称.Name = "T科室名称";
            this.T科室名称.Size = new System.Drawing.Size(124, 20);
            this.T科室名称.TabIndex = 1;
            // 
            // T经办人姓名
            // 
            this.T经办人姓名.Location = new System.Drawing.Point(280, 177);
            this.T经办人姓名.Name = "T经办人姓名";
            this.T经办人姓名.Size = new System.Drawing.Size(125, 21);
            this.T经办人姓名.TabIndex = 10;
            this.T经办人姓名.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(212, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 1303;
            this.label8.Text = "经办人姓名";
            // 
            // T备注
            // 
            this.T备注.Location = new System.Drawing.Point(280, 151);
            this.T备注.Name = "T备注";
            this.T备注.Size = new System.Drawing.Size(125, 21);
            this.T备注.TabIndex = 4;
            this.T备注.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(224, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 1299;
            this.label5.Text = "备\u3000\u3000注";
            // 
            // T经办人编码
            // 
            this.T经办人编码.Location = new System.Drawing.Point(80, 177);
            this.T经办人编码.Name = "T经办人编码";
            this.T经办人编码.Size = new System.Drawing.Size(125, 21);
            this.T经办人编码.TabIndex = 9;
            this.T经办人编码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 1297;
            this.label7.Text = "经办人编码";
            // 
            // T性别
            // 
            this.T性别.Location = new System.Drawing.Point(280, 99);
            this.T性别.Name = "T性别";
            this.T性别.ReadOnly = true;
            this.T性别.Size = new System.Drawing.Size(125, 21);
            this.T性别.TabIndex = 4;
            this.T性别.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(224, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1295;
            this.label3.Text = "患者性别";
            // 
            // T发票号
            // 
            this.T发票号.Location = new System.Drawing.Point(81, 151);
            this.T发票号.Name = "T发票号";
            this.T发票号.Size = new System.Drawing.Size(125, 21);
            this.T发票号.TabIndex = 3;
            this.T发票号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 155);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 1293;
            this.label4.Text = "发票号";
            // 
            // T主治医生
            // 
            this.T主治医生.Location = new System.Drawing.Point(280, 125);
            this.T主治医生.Name = "T主治医生";
            this.T主治医生.Size = new System.Drawing.Size(125, 21);
            this.T主治医生.TabIndex = 2;
            this.T主治医生.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // prm_aac003
            // 
            this.prm_aac003.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.prm_aac003.Location = new System.Drawing.Point(81, 99);
            this.prm_aac003.Name = "prm_aac003";
            this.prm_aac003.ReadOnly = true;
            this.prm_aac003.Size = new System.Drawing.Size(125, 21);
            this.prm_aac003.TabIndex = 4;
            // 
            // lable111
            // 
            this.lable111.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lable111.AutoSize = true;
            this.lable111.Location = new System.Drawing.Point(224, 129);
            this.lable111.Name = "lable111";
            this.lable111.Size = new System.Drawing.Size(53, 12);
            this.lable111.TabIndex = 1262;
            this.lable111.Text = "主治医生";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 1291;
            this.label6.Text = "患者姓名";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "科室名称";
            // 
            // T疾病代码
            // 
            this.T疾病代码.Location = new System.Drawing.Point(81, 73);
            this.T疾病代码.Name = "T疾病代码";
            this.T疾病代码.ReadOnly = true;
            this.T疾病代码.Size = new System.Drawing.Size(297, 21);
            this.T疾病代码.TabIndex = 3;
            this.T疾病代码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // prm_aac001
            // 
            this.prm_aac001.Location = new System.Drawing.Point(81, 47);
            this.prm_aac001.Name = "prm_aac001";
            this.prm_aac001.ReadOnly = true;
            this.prm_aac001.Size = new System.Drawing.Size(324, 21);
            this.prm_aac001.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(224, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "就诊日期";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1228;
            this.label1.Text = "支付类别";
            // 
            // myButtonPelmenia4
            // 
            this.myButtonPelmenia4.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia4.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia4.Image = global::SylaFen.Properties.Resources.jbcx;
            this.myButtonPelmenia4.Location = new System.Drawing.Point(384, 73);
            this.myButtonPelmenia4.Name = "myButtonPelmenia4";
            this.myButtonPelmenia4.Size = new System.Drawing.Size(21, 21);
            this.myButtonPelmenia4.TabIndex = 1;
            this.myButtonPelmenia4.UseVisualStyleBackColor = true;
            this.myButtonPelmenia4.Click += new System.EventHandler(this.B疾病代码_Click);
            // 
            // T门诊类型
            // 
            this.T门诊类型.DropDownHeight = 300;
            this.T门诊类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T门诊类型.FormattingEnabled = true;
            this.T门诊类型.IntegralHeight = false;
            this.T门诊类型.Items.AddRange(new object[] {
            "11_普通门诊",
            "18_特殊门诊",
            "G11_(工伤)普通门诊",
            "M11_门诊产前检查",
            "M12_门诊流产费用支付",
            "M13_门诊计划生育手术支付"});
            this.T门诊类型.Location = new System.Drawing.Point(81, 22);
            this.T门诊类型.Name = "T门诊类型";
            this.T门诊类型.Size = new System.Drawing.Size(324, 20);
            this.T门诊类型.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(20, 51);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 1282;
            this.label33.Text = "个人编号";
            // 
            // T门诊诊断
            // 
            this.T门诊诊断.AutoSize = true;
            this.T门诊诊断.BackColor = System.Drawing.Color.Transparent;
            this.T门诊诊断.Location = new System.Drawing.Point(20, 77);
            this.T门诊诊断.Name = "T门诊诊断";
            this.T门诊诊断.Size = new System.Drawing.Size(53, 12);
            this.T门诊诊断.TabIndex = 1284;
            this.T门诊诊断.Text = "门诊诊断";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.myC1FlexGrid1);
            this.groupBox2.Location = new System.Drawing.Point(12, 293);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(861, 297);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收费项目信息";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(6, 20);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(849, 271);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 5;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // FrmGzYbMzzb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 601);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(906, 640);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(906, 640);
            this.Name = "FrmGzYbMzzb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "贵州省医保门诊业务处理";
            this.Load += new System.EventHandler(this.FrmDwrysetEditLoad);
            this.Shown += new System.EventHandler(this.FrmMzybEditShown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        private TorbeTro.MyControl.MyPanel panelEx1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox T门诊类型;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label T门诊诊断;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyTextBox T主治医生;
        private System.Windows.Forms.Label lable111;
        private System.Windows.Forms.GroupBox groupBox2;
        private TorbeTro.MyControl.MyTextBox prm_aac003;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private System.Windows.Forms.TextBox prm_aac001;
        private System.Windows.Forms.GroupBox groupBox3;
        private TorbeTro.MyControl.MyTextBox T疾病代码;
        private TorbeTro.MyControl.MyTextBox T经办人姓名;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextBox T备注;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox T经办人编码;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextBox T性别;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox T发票号;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B门诊结算;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.GroupBox groupBox1;
        private TorbeTro.MyControl.MyTextBox prm_yka316;
        private System.Windows.Forms.Label Tsgdsfss;
        private TorbeTro.MyControl.MyTextBox prm_ykb037;
        private System.Windows.Forms.Label Tsdfssdf;
        private TorbeTro.MyControl.MyTextBox prm_akc087;
        private System.Windows.Forms.Label Tsdfsdfs;
        private TorbeTro.MyControl.MyTextBox prm_yke030;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox prm_yka248;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextBox prm_yka058;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyTextBox prm_yka111;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyTextBox prm_yka057;
        private System.Windows.Forms.Label Tssdfssd;
        private TorbeTro.MyControl.MyTextBox prm_yka056;
        private System.Windows.Forms.Label Tasfs;
        private TorbeTro.MyControl.MyTextBox prm_yka055;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox prm_yka065;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox prm_yka103;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox prm_akc190;
        private System.Windows.Forms.Label T2342432;
        private TorbeTro.MyControl.MyTextBox T门诊就诊号;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox prm_yka062;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B门诊冲红;
        private System.Windows.Forms.ToolStripButton B表列;
        private TorbeTro.MyControl.MyComboBox T科室名称;
        private System.Windows.Forms.ToolStripButton B修改密码;
        private TorbeTro.MyControl.MyTextBox prm_yab003;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
    }
}
