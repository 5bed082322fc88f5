namespace SelraNia.FrmMz
{
    partial class FrmJxMzzb
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmJxMzzb));
            this.panelEx1 = new TorbeTro.MyControl.MyPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.T姓名 = new TorbeTro.MyControl.MyTextBox();
            this.T年龄 = new TorbeTro.MyControl.MyTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.T住址 = new TorbeTro.MyControl.MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T参合状态 = new TorbeTro.MyControl.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.T家庭编码 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T身份证号 = new TorbeTro.MyControl.MyTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.T性别 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T个人编号 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T主治医生 = new TorbeTro.MyControl.MyTextBox();
            this.lable111 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.T疾病代码 = new TorbeTro.MyControl.MyTextBox();
            this.T医疗证号 = new System.Windows.Forms.TextBox();
            this.T就诊时间 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.T来院状态 = new TorbeTro.MyControl.MyComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.T诊断信息 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B门诊统筹结算 = new System.Windows.Forms.ToolStripButton();
            this.B门诊统筹预算 = new System.Windows.Forms.ToolStripButton();
            this.B打印门诊补偿单 = new System.Windows.Forms.ToolStripButton();
            this.B门诊结算作废 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.T门诊统筹支付 = new TorbeTro.MyControl.MyTextBox();
            this.T民政求助费 = new TorbeTro.MyControl.MyTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.T其他费用 = new TorbeTro.MyControl.MyTextBox();
            this.T治疗费 = new TorbeTro.MyControl.MyTextBox();
            this.T个人自付 = new TorbeTro.MyControl.MyTextBox();
            this.T起付线 = new TorbeTro.MyControl.MyTextBox();
            this.T住院金额 = new TorbeTro.MyControl.MyTextBox();
            this.LAB23424 = new System.Windows.Forms.Label();
            this.T门诊编码 = new TorbeTro.MyControl.MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.T门诊大病金额 = new TorbeTro.MyControl.MyTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.T门诊金额 = new TorbeTro.MyControl.MyTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.T家庭账户支付 = new TorbeTro.MyControl.MyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.T家庭帐户金额 = new TorbeTro.MyControl.MyTextBox();
            this.T检查费 = new TorbeTro.MyControl.MyTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.Tsdfssdf = new System.Windows.Forms.Label();
            this.T可补偿医疗费 = new TorbeTro.MyControl.MyTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.T中药费 = new TorbeTro.MyControl.MyTextBox();
            this.Tsdfsdfs = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.T西药费 = new TorbeTro.MyControl.MyTextBox();
            this.T可补偿药费 = new TorbeTro.MyControl.MyTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Tasfs = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.T总费用 = new TorbeTro.MyControl.MyTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.T补偿比例 = new TorbeTro.MyControl.MyTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.T2342432 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panelEx1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelEx1.Controls.Add(this.groupBox3);
            this.panelEx1.Controls.Add(this.toolStrip1);
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(969, 602);
            this.panelEx1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.T姓名);
            this.groupBox3.Controls.Add(this.T年龄);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.T住址);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.T参合状态);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.T家庭编码);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.T身份证号);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.T性别);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.T个人编号);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.T主治医生);
            this.groupBox3.Controls.Add(this.lable111);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.T疾病代码);
            this.groupBox3.Controls.Add(this.T医疗证号);
            this.groupBox3.Controls.Add(this.T就诊时间);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.myButtonPelmenia6);
            this.groupBox3.Controls.Add(this.myButtonPelmenia4);
            this.groupBox3.Controls.Add(this.T来院状态);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.T诊断信息);
            this.groupBox3.Location = new System.Drawing.Point(12, 35);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(458, 242);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "患者信息";
            // 
            // T姓名
            // 
            this.T姓名.Location = new System.Drawing.Point(79, 85);
            this.T姓名.Name = "T姓名";
            this.T姓名.ReadOnly = true;
            this.T姓名.Size = new System.Drawing.Size(125, 21);
            this.T姓名.TabIndex = 4;
            this.T姓名.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T年龄
            // 
            this.T年龄.Location = new System.Drawing.Point(79, 115);
            this.T年龄.Name = "T年龄";
            this.T年龄.ReadOnly = true;
            this.T年龄.Size = new System.Drawing.Size(125, 21);
            this.T年龄.TabIndex = 6;
            this.T年龄.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(21, 119);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 1307;
            this.label21.Text = "患者年龄";
            // 
            // T住址
            // 
            this.T住址.Location = new System.Drawing.Point(79, 175);
            this.T住址.Name = "T住址";
            this.T住址.ReadOnly = true;
            this.T住址.Size = new System.Drawing.Size(344, 21);
            this.T住址.TabIndex = 10;
            this.T住址.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 179);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 1303;
            this.label8.Text = "患者住址";
            // 
            // T参合状态
            // 
            this.T参合状态.Location = new System.Drawing.Point(298, 115);
            this.T参合状态.Name = "T参合状态";
            this.T参合状态.ReadOnly = true;
            this.T参合状态.Size = new System.Drawing.Size(125, 21);
            this.T参合状态.TabIndex = 7;
            this.T参合状态.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(237, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 1301;
            this.label9.Text = "参合状态";
            // 
            // T家庭编码
            // 
            this.T家庭编码.Location = new System.Drawing.Point(79, 145);
            this.T家庭编码.Name = "T家庭编码";
            this.T家庭编码.ReadOnly = true;
            this.T家庭编码.Size = new System.Drawing.Size(125, 21);
            this.T家庭编码.TabIndex = 8;
            this.T家庭编码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 149);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 1299;
            this.label5.Text = "家庭编码";
            // 
            // T身份证号
            // 
            this.T身份证号.Location = new System.Drawing.Point(298, 145);
            this.T身份证号.Name = "T身份证号";
            this.T身份证号.ReadOnly = true;
            this.T身份证号.Size = new System.Drawing.Size(125, 21);
            this.T身份证号.TabIndex = 9;
            this.T身份证号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 1297;
            this.label7.Text = "身份证号";
            // 
            // T性别
            // 
            this.T性别.Location = new System.Drawing.Point(298, 85);
            this.T性别.Name = "T性别";
            this.T性别.ReadOnly = true;
            this.T性别.Size = new System.Drawing.Size(125, 21);
            this.T性别.TabIndex = 5;
            this.T性别.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(237, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 1295;
            this.label3.Text = "患者性别";
            // 
            // T个人编号
            // 
            this.T个人编号.Location = new System.Drawing.Point(298, 26);
            this.T个人编号.Name = "T个人编号";
            this.T个人编号.ReadOnly = true;
            this.T个人编号.Size = new System.Drawing.Size(125, 21);
            this.T个人编号.TabIndex = 0;
            this.T个人编号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(237, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1293;
            this.label4.Text = "个人编号";
            // 
            // T主治医生
            // 
            this.T主治医生.Location = new System.Drawing.Point(79, 205);
            this.T主治医生.Name = "T主治医生";
            this.T主治医生.ReadOnly = true;
            this.T主治医生.Size = new System.Drawing.Size(125, 21);
            this.T主治医生.TabIndex = 11;
            this.T主治医生.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lable111
            // 
            this.lable111.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lable111.AutoSize = true;
            this.lable111.Location = new System.Drawing.Point(21, 209);
            this.lable111.Name = "lable111";
            this.lable111.Size = new System.Drawing.Size(53, 12);
            this.lable111.TabIndex = 1262;
            this.lable111.Text = "主治医生";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 1291;
            this.label6.Text = "患者姓名";
            // 
            // T疾病代码
            // 
            this.T疾病代码.Location = new System.Drawing.Point(298, 56);
            this.T疾病代码.Name = "T疾病代码";
            this.T疾病代码.ReadOnly = true;
            this.T疾病代码.Size = new System.Drawing.Size(125, 21);
            this.T疾病代码.TabIndex = 3;
            this.T疾病代码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
           
            this.T疾病代码.DoubleClick += new System.EventHandler(this.B疾病代码_Click);
           
            // 
            // T医疗证号
            // 
            this.T医疗证号.Location = new System.Drawing.Point(79, 26);
            this.T医疗证号.Name = "T医疗证号";
            this.T医疗证号.Size = new System.Drawing.Size(125, 21);
            this.T医疗证号.TabIndex = 1;
            this.T医疗证号.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TQuery_KeyPress);
            // 
            // T就诊时间
            // 
            this.T就诊时间.Location = new System.Drawing.Point(298, 205);
            this.T就诊时间.Name = "T就诊时间";
            this.T就诊时间.ReadOnly = true;
            this.T就诊时间.Size = new System.Drawing.Size(125, 21);
            this.T就诊时间.TabIndex = 12;
            this.T就诊时间.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(237, 209);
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
            this.label1.Location = new System.Drawing.Point(21, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1228;
            this.label1.Text = "来院状态";
            // 
            // myButtonPelmenia6
            // 
            this.myButtonPelmenia6.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia6.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia6.Image = ((System.Drawing.Image)(resources.GetObject("myButtonPelmenia6.Image")));
            this.myButtonPelmenia6.Location = new System.Drawing.Point(210, 26);
            this.myButtonPelmenia6.Name = "myButtonPelmenia6";
            this.myButtonPelmenia6.Size = new System.Drawing.Size(21, 21);
            this.myButtonPelmenia6.TabIndex = 0;
            this.myButtonPelmenia6.UseVisualStyleBackColor = true;
            this.myButtonPelmenia6.Click += new System.EventHandler(this.myButtonPelmenia6_Click);
            // 
            // myButtonPelmenia4
            // 
            this.myButtonPelmenia4.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia4.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia4.Image = ((System.Drawing.Image)(resources.GetObject("myButtonPelmenia4.Image")));
            this.myButtonPelmenia4.Location = new System.Drawing.Point(429, 56);
            this.myButtonPelmenia4.Name = "myButtonPelmenia4";
            this.myButtonPelmenia4.Size = new System.Drawing.Size(21, 21);
            this.myButtonPelmenia4.TabIndex = 1;
            this.myButtonPelmenia4.UseVisualStyleBackColor = true;
            this.myButtonPelmenia4.Click += new System.EventHandler(this.B疾病代码_Click);
            // 
            // T来院状态
            // 
            this.T来院状态.DropDownHeight = 300;
            this.T来院状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T来院状态.FormattingEnabled = true;
            this.T来院状态.IntegralHeight = false;
            this.T来院状态.Items.AddRange(new object[] {
            "1.危",
            "2.急",
            "3.一般",
            "8.重",
            "9.其他"});
            this.T来院状态.Location = new System.Drawing.Point(79, 56);
            this.T来院状态.Name = "T来院状态";
            this.T来院状态.Size = new System.Drawing.Size(125, 20);
            this.T来院状态.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(21, 30);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 1282;
            this.label33.Text = "医疗证号";
            // 
            // T诊断信息
            // 
            this.T诊断信息.AutoSize = true;
            this.T诊断信息.BackColor = System.Drawing.Color.Transparent;
            this.T诊断信息.Location = new System.Drawing.Point(237, 60);
            this.T诊断信息.Name = "T诊断信息";
            this.T诊断信息.Size = new System.Drawing.Size(53, 12);
            this.T诊断信息.TabIndex = 1284;
            this.T诊断信息.Text = "疾病代码";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B门诊统筹结算,
            this.B门诊统筹预算,
            this.B打印门诊补偿单,
            this.B门诊结算作废,
            this.B表列,
            this.toolStripButton6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(969, 31);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B门诊统筹结算
            // 
            this.B门诊统筹结算.Image = global::SelraNia.Properties.Resources.jb916;
            this.B门诊统筹结算.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B门诊统筹结算.Margin = new System.Windows.Forms.Padding(5);
            this.B门诊统筹结算.Name = "B门诊统筹结算";
            this.B门诊统筹结算.RightToLeftAutoMirrorImage = true;
            this.B门诊统筹结算.Size = new System.Drawing.Size(100, 21);
            this.B门诊统筹结算.Text = "门诊统筹结算";
            this.B门诊统筹结算.Click += new System.EventHandler(this.B门诊统筹结算_Click);
            // 
            // B门诊统筹预算
            // 
            this.B门诊统筹预算.Image = global::SelraNia.Properties.Resources.jbcx;
            this.B门诊统筹预算.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B门诊统筹预算.Margin = new System.Windows.Forms.Padding(5);
            this.B门诊统筹预算.Name = "B门诊统筹预算";
            this.B门诊统筹预算.Size = new System.Drawing.Size(100, 21);
            this.B门诊统筹预算.Text = "门诊统筹预算";
            this.B门诊统筹预算.Click += new System.EventHandler(this.B门诊统筹预算_Click);
            // 
            // B打印门诊补偿单
            // 
            this.B打印门诊补偿单.Image = global::SelraNia.Properties.Resources.jbprint;
            this.B打印门诊补偿单.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B打印门诊补偿单.Margin = new System.Windows.Forms.Padding(5);
            this.B打印门诊补偿单.Name = "B打印门诊补偿单";
            this.B打印门诊补偿单.Size = new System.Drawing.Size(112, 21);
            this.B打印门诊补偿单.Text = "打印门诊补偿单";
            this.B打印门诊补偿单.Click += new System.EventHandler(this.B打印门诊补偿单_Click);
            // 
            // B门诊结算作废
            // 
            this.B门诊结算作废.Image = ((System.Drawing.Image)(resources.GetObject("B门诊结算作废.Image")));
            this.B门诊结算作废.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B门诊结算作废.Margin = new System.Windows.Forms.Padding(5);
            this.B门诊结算作废.Name = "B门诊结算作废";
            this.B门诊结算作废.Size = new System.Drawing.Size(100, 21);
            this.B门诊结算作废.Text = "门诊结算作废";
            this.B门诊结算作废.Click += new System.EventHandler(this.B门诊结算作废_Click);
            // 
            // B表列
            // 
            this.B表列.Image = ((System.Drawing.Image)(resources.GetObject("B表列.Image")));
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(52, 21);
            this.B表列.Text = "表列";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(68, 21);
            this.toolStripButton6.Text = "返回[&X]";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.T门诊统筹支付);
            this.groupBox1.Controls.Add(this.T民政求助费);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.T其他费用);
            this.groupBox1.Controls.Add(this.T治疗费);
            this.groupBox1.Controls.Add(this.T个人自付);
            this.groupBox1.Controls.Add(this.T起付线);
            this.groupBox1.Controls.Add(this.T住院金额);
            this.groupBox1.Controls.Add(this.LAB23424);
            this.groupBox1.Controls.Add(this.T门诊编码);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.T门诊大病金额);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.T门诊金额);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.T家庭账户支付);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.T家庭帐户金额);
            this.groupBox1.Controls.Add(this.T检查费);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.Tsdfssdf);
            this.groupBox1.Controls.Add(this.T可补偿医疗费);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.T中药费);
            this.groupBox1.Controls.Add(this.Tsdfsdfs);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.T西药费);
            this.groupBox1.Controls.Add(this.T可补偿药费);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.Tasfs);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.T总费用);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.T补偿比例);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.T2342432);
            this.groupBox1.Location = new System.Drawing.Point(479, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(468, 242);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算信息";
            // 
            // T门诊统筹支付
            // 
            this.T门诊统筹支付.ForeColor = System.Drawing.Color.Red;
            this.T门诊统筹支付.Location = new System.Drawing.Point(379, 207);
            this.T门诊统筹支付.Name = "T门诊统筹支付";
            this.T门诊统筹支付.ReadOnly = true;
            this.T门诊统筹支付.Size = new System.Drawing.Size(78, 21);
            this.T门诊统筹支付.TabIndex = 1317;
            this.T门诊统筹支付.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T民政求助费
            // 
            this.T民政求助费.Location = new System.Drawing.Point(379, 146);
            this.T民政求助费.Name = "T民政求助费";
            this.T民政求助费.ReadOnly = true;
            this.T民政求助费.Size = new System.Drawing.Size(78, 21);
            this.T民政求助费.TabIndex = 15;
            this.T民政求助费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(310, 150);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 1297;
            this.label19.Text = "民政求助费";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(298, 211);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 12);
            this.label20.TabIndex = 1318;
            this.label20.Text = "门诊统筹支付";
            // 
            // T其他费用
            // 
            this.T其他费用.Location = new System.Drawing.Point(211, 146);
            this.T其他费用.Name = "T其他费用";
            this.T其他费用.ReadOnly = true;
            this.T其他费用.Size = new System.Drawing.Size(78, 21);
            this.T其他费用.TabIndex = 11;
            this.T其他费用.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T治疗费
            // 
            this.T治疗费.Location = new System.Drawing.Point(58, 206);
            this.T治疗费.Name = "T治疗费";
            this.T治疗费.ReadOnly = true;
            this.T治疗费.Size = new System.Drawing.Size(78, 21);
            this.T治疗费.TabIndex = 16;
            this.T治疗费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T个人自付
            // 
            this.T个人自付.Location = new System.Drawing.Point(211, 176);
            this.T个人自付.Name = "T个人自付";
            this.T个人自付.ReadOnly = true;
            this.T个人自付.Size = new System.Drawing.Size(78, 21);
            this.T个人自付.TabIndex = 14;
            this.T个人自付.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T起付线
            // 
            this.T起付线.Location = new System.Drawing.Point(211, 116);
            this.T起付线.Name = "T起付线";
            this.T起付线.ReadOnly = true;
            this.T起付线.Size = new System.Drawing.Size(78, 21);
            this.T起付线.TabIndex = 8;
            this.T起付线.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T住院金额
            // 
            this.T住院金额.Location = new System.Drawing.Point(312, 56);
            this.T住院金额.Name = "T住院金额";
            this.T住院金额.ReadOnly = true;
            this.T住院金额.Size = new System.Drawing.Size(137, 21);
            this.T住院金额.TabIndex = 3;
            this.T住院金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LAB23424
            // 
            this.LAB23424.AutoSize = true;
            this.LAB23424.Location = new System.Drawing.Point(251, 60);
            this.LAB23424.Name = "LAB23424";
            this.LAB23424.Size = new System.Drawing.Size(53, 12);
            this.LAB23424.TabIndex = 1312;
            this.LAB23424.Text = "住院金额";
            // 
            // T门诊编码
            // 
            this.T门诊编码.ForeColor = System.Drawing.Color.Red;
            this.T门诊编码.Location = new System.Drawing.Point(211, 205);
            this.T门诊编码.Name = "T门诊编码";
            this.T门诊编码.ReadOnly = true;
            this.T门诊编码.Size = new System.Drawing.Size(78, 21);
            this.T门诊编码.TabIndex = 17;
            this.T门诊编码.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            
            this.T门诊编码.DoubleClick += new System.EventHandler(this.T门诊编码_DoubleClick);
            // 
            // label11
            // 
            this.label11.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(149, 209);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 1294;
            this.label11.Text = "门诊编码";
            // 
            // T门诊大病金额
            // 
            this.T门诊大病金额.Location = new System.Drawing.Point(93, 56);
            this.T门诊大病金额.Name = "T门诊大病金额";
            this.T门诊大病金额.ReadOnly = true;
            this.T门诊大病金额.Size = new System.Drawing.Size(137, 21);
            this.T门诊大病金额.TabIndex = 2;
            this.T门诊大病金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 60);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 12);
            this.label23.TabIndex = 1316;
            this.label23.Text = "门诊大病金额";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(149, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 1295;
            this.label12.Text = "其他费用";
            // 
            // T门诊金额
            // 
            this.T门诊金额.Location = new System.Drawing.Point(312, 26);
            this.T门诊金额.Name = "T门诊金额";
            this.T门诊金额.ReadOnly = true;
            this.T门诊金额.Size = new System.Drawing.Size(137, 21);
            this.T门诊金额.TabIndex = 1;
            this.T门诊金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(251, 30);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 1314;
            this.label24.Text = "门诊金额";
            // 
            // T家庭账户支付
            // 
            this.T家庭账户支付.ForeColor = System.Drawing.Color.Red;
            this.T家庭账户支付.Location = new System.Drawing.Point(379, 176);
            this.T家庭账户支付.Name = "T家庭账户支付";
            this.T家庭账户支付.ReadOnly = true;
            this.T家庭账户支付.Size = new System.Drawing.Size(78, 21);
            this.T家庭账户支付.TabIndex = 12;
            this.T家庭账户支付.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(298, 180);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 1291;
            this.label16.Text = "家庭账户支付";
            // 
            // T家庭帐户金额
            // 
            this.T家庭帐户金额.Location = new System.Drawing.Point(93, 26);
            this.T家庭帐户金额.Name = "T家庭帐户金额";
            this.T家庭帐户金额.ReadOnly = true;
            this.T家庭帐户金额.Size = new System.Drawing.Size(137, 21);
            this.T家庭帐户金额.TabIndex = 0;
            this.T家庭帐户金额.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T检查费
            // 
            this.T检查费.Location = new System.Drawing.Point(58, 176);
            this.T检查费.Name = "T检查费";
            this.T检查费.ReadOnly = true;
            this.T检查费.Size = new System.Drawing.Size(78, 21);
            this.T检查费.TabIndex = 13;
            this.T检查费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(9, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 12);
            this.label22.TabIndex = 1310;
            this.label22.Text = "家庭帐户金额";
            // 
            // Tsdfssdf
            // 
            this.Tsdfssdf.AutoSize = true;
            this.Tsdfssdf.Location = new System.Drawing.Point(9, 180);
            this.Tsdfssdf.Name = "Tsdfssdf";
            this.Tsdfssdf.Size = new System.Drawing.Size(41, 12);
            this.Tsdfssdf.TabIndex = 1287;
            this.Tsdfssdf.Text = "检查费";
            // 
            // T可补偿医疗费
            // 
            this.T可补偿医疗费.Location = new System.Drawing.Point(379, 116);
            this.T可补偿医疗费.Name = "T可补偿医疗费";
            this.T可补偿医疗费.ReadOnly = true;
            this.T可补偿医疗费.Size = new System.Drawing.Size(78, 21);
            this.T可补偿医疗费.TabIndex = 9;
            this.T可补偿医疗费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(298, 120);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(77, 12);
            this.label17.TabIndex = 1278;
            this.label17.Text = "可补偿医疗费";
            // 
            // T中药费
            // 
            this.T中药费.Location = new System.Drawing.Point(58, 146);
            this.T中药费.Name = "T中药费";
            this.T中药费.ReadOnly = true;
            this.T中药费.Size = new System.Drawing.Size(78, 21);
            this.T中药费.TabIndex = 10;
            this.T中药费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Tsdfsdfs
            // 
            this.Tsdfsdfs.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.Tsdfsdfs.AutoSize = true;
            this.Tsdfsdfs.Location = new System.Drawing.Point(9, 150);
            this.Tsdfsdfs.Name = "Tsdfsdfs";
            this.Tsdfsdfs.Size = new System.Drawing.Size(41, 12);
            this.Tsdfsdfs.TabIndex = 1286;
            this.Tsdfsdfs.Text = "中药费";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(149, 180);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 1275;
            this.label18.Text = "个人自付";
            // 
            // T西药费
            // 
            this.T西药费.Location = new System.Drawing.Point(58, 116);
            this.T西药费.Name = "T西药费";
            this.T西药费.ReadOnly = true;
            this.T西药费.Size = new System.Drawing.Size(78, 21);
            this.T西药费.TabIndex = 7;
            this.T西药费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T可补偿药费
            // 
            this.T可补偿药费.Location = new System.Drawing.Point(379, 86);
            this.T可补偿药费.Name = "T可补偿药费";
            this.T可补偿药费.ReadOnly = true;
            this.T可补偿药费.Size = new System.Drawing.Size(78, 21);
            this.T可补偿药费.TabIndex = 6;
            this.T可补偿药费.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "西药费";
            // 
            // Tasfs
            // 
            this.Tasfs.AutoSize = true;
            this.Tasfs.Location = new System.Drawing.Point(310, 90);
            this.Tasfs.Name = "Tasfs";
            this.Tasfs.Size = new System.Drawing.Size(65, 12);
            this.Tasfs.TabIndex = 1271;
            this.Tasfs.Text = "可补偿药费";
            // 
            // label13
            // 
            this.label13.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 210);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 1270;
            this.label13.Text = "治疗费";
            // 
            // T总费用
            // 
            this.T总费用.Location = new System.Drawing.Point(58, 86);
            this.T总费用.Name = "T总费用";
            this.T总费用.ReadOnly = true;
            this.T总费用.Size = new System.Drawing.Size(78, 21);
            this.T总费用.TabIndex = 4;
            this.T总费用.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(9, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 1267;
            this.label14.Text = "总费用";
            // 
            // T补偿比例
            // 
            this.T补偿比例.Location = new System.Drawing.Point(211, 86);
            this.T补偿比例.Name = "T补偿比例";
            this.T补偿比例.ReadOnly = true;
            this.T补偿比例.Size = new System.Drawing.Size(78, 21);
            this.T补偿比例.TabIndex = 5;
            this.T补偿比例.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(149, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 1266;
            this.label10.Text = "补偿比例";
            // 
            // T2342432
            // 
            this.T2342432.AutoSize = true;
            this.T2342432.Location = new System.Drawing.Point(149, 120);
            this.T2342432.Name = "T2342432";
            this.T2342432.Size = new System.Drawing.Size(53, 12);
            this.T2342432.TabIndex = 1263;
            this.T2342432.Text = "起 付 线";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.myC1FlexGrid1);
            this.groupBox2.Location = new System.Drawing.Point(12, 283);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(6);
            this.groupBox2.Size = new System.Drawing.Size(935, 307);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "收费项目信息";
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Double;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.All;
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
            this.myC1FlexGrid1.Size = new System.Drawing.Size(923, 281);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 5;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // FrmJxMzzb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(969, 602);
            this.Controls.Add(this.panelEx1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(985, 640);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(985, 640);
            this.Name = "FrmJxMzzb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "江西省农合门诊业务处理";
            this.Load += new System.EventHandler(this.FrmDwrysetEditLoad);
            this.Shown += new System.EventHandler(this.FrmMzybEditShown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private TorbeTro.MyControl.MyPanel panelEx1;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyComboBox T来院状态;
        private TorbeTro.MyControl.MyTextBox T就诊时间;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label T诊断信息;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyTextBox T主治医生;
        private System.Windows.Forms.Label lable111;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private System.Windows.Forms.TextBox T医疗证号;
        private System.Windows.Forms.GroupBox groupBox3;
        private TorbeTro.MyControl.MyTextBox T疾病代码;
        private TorbeTro.MyControl.MyTextBox T住址;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyTextBox T参合状态;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyTextBox T家庭编码;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox T身份证号;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextBox T性别;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox T个人编号;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.GroupBox groupBox1;
        private TorbeTro.MyControl.MyTextBox T治疗费;
        private TorbeTro.MyControl.MyTextBox T检查费;
        private System.Windows.Forms.Label Tsdfssdf;
        private TorbeTro.MyControl.MyTextBox T中药费;
        private System.Windows.Forms.Label Tsdfsdfs;
        private TorbeTro.MyControl.MyTextBox T西药费;
        private System.Windows.Forms.Label label15;
        private TorbeTro.MyControl.MyTextBox T可补偿医疗费;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyTextBox T个人自付;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyTextBox T可补偿药费;
        private System.Windows.Forms.Label Tasfs;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyTextBox T总费用;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyTextBox T补偿比例;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox T起付线;
        private System.Windows.Forms.Label T2342432;
        private TorbeTro.MyControl.MyTextBox T门诊编码;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextBox T家庭账户支付;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B表列;
        private TorbeTro.MyControl.MyTextBox T门诊大病金额;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyTextBox T门诊金额;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyTextBox T住院金额;
        private System.Windows.Forms.Label LAB23424;
        private TorbeTro.MyControl.MyTextBox T家庭帐户金额;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyTextBox T姓名;
        private TorbeTro.MyControl.MyTextBox T年龄;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyTextBox T民政求助费;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyTextBox T其他费用;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ToolStripButton B门诊统筹结算;
        private System.Windows.Forms.ToolStripButton B门诊统筹预算;
        private TorbeTro.MyControl.MyTextBox T门诊统筹支付;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripButton B门诊结算作废;
        private System.Windows.Forms.ToolStripButton B打印门诊补偿单;
    }
}
