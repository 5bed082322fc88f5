namespace ObleNor.FrmMz
{
	partial class FrmMzzb
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMzzb));
			this.panelEx1 = new TorbeTro.MyControl.MyPanel();
			this.myGn10021 = new ObleNor.MyControl.MyGn1002();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.T入院诊断代码 = new TorbeTro.MyControl.MyTextBox();
			this.T入院诊断名称 = new TorbeTro.MyControl.MyTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.TQuery = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.TLMTEL = new TorbeTro.MyControl.MyTextBox();
			this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label9 = new System.Windows.Forms.Label();
			this.L特病串按钮 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.TLMNAME = new TorbeTro.MyControl.MyTextBox();
			this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.THOSPTYPE = new TorbeTro.MyControl.MyComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.L特病串内容 = new TorbeTro.MyControl.MyComboBox();
			this.L特病串标题 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.TSICKCODE = new TorbeTro.MyControl.MyComboBox();
			this.TADDRESS = new TorbeTro.MyControl.MyTextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.T诊断信息 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.LabTs = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.TXM = new TorbeTro.MyControl.MyTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.TDOCTORNAME = new TorbeTro.MyControl.MyTextBox();
			this.lable111 = new System.Windows.Forms.Label();
			this.TINVOICENO = new TorbeTro.MyControl.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.TSECTNAME = new TorbeTro.MyControl.MyTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.TMEDRECNBR = new TorbeTro.MyControl.MyTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.TINHOSPDATE = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.LabCaption = new System.Windows.Forms.Label();
			this.ButExit = new TorbeTro.MyControl.MyButtonPelmenia();
			this.ButHelp = new TorbeTro.MyControl.MyButtonPelmenia();
			this.ButSave = new TorbeTro.MyControl.MyButtonPelmenia();
			this.panelEx1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).BeginInit();
			this.myPanel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.myPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
			this.panelEx1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelEx1.Controls.Add(this.myGn10021);
			this.panelEx1.Controls.Add(this.groupBox3);
			this.panelEx1.Controls.Add(this.groupBox2);
			this.panelEx1.Controls.Add(this.groupBox1);
			this.panelEx1.Controls.Add(this.myPanel1);
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(794, 576);
			this.panelEx1.TabIndex = 0;
			// 
			// myGn10021
			// 
			this.myGn10021.BackColor = System.Drawing.Color.Transparent;
			this.myGn10021.Dr1002 = null;
			this.myGn10021.Location = new System.Drawing.Point(13, 382);
			this.myGn10021.Name = "myGn10021";
			this.myGn10021.Size = new System.Drawing.Size(766, 185);
			this.myGn10021.TabIndex = 5;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.T入院诊断代码);
			this.groupBox3.Controls.Add(this.T入院诊断名称);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.myComboBox1);
			this.groupBox3.Controls.Add(this.TQuery);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.TLMTEL);
			this.groupBox3.Controls.Add(this.myButtonPelmenia6);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.L特病串按钮);
			this.groupBox3.Controls.Add(this.TLMNAME);
			this.groupBox3.Controls.Add(this.myButtonPelmenia4);
			this.groupBox3.Controls.Add(this.THOSPTYPE);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.L特病串内容);
			this.groupBox3.Controls.Add(this.L特病串标题);
			this.groupBox3.Controls.Add(this.label32);
			this.groupBox3.Controls.Add(this.TSICKCODE);
			this.groupBox3.Controls.Add(this.TADDRESS);
			this.groupBox3.Controls.Add(this.label33);
			this.groupBox3.Controls.Add(this.T诊断信息);
			this.groupBox3.Location = new System.Drawing.Point(12, 44);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(360, 221);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "门诊直报信息";
			// 
			// T入院诊断代码
			// 
			this.T入院诊断代码.Location = new System.Drawing.Point(248, 78);
			this.T入院诊断代码.Name = "T入院诊断代码";
			this.T入院诊断代码.ReadOnly = true;
			this.T入院诊断代码.Size = new System.Drawing.Size(78, 21);
			this.T入院诊断代码.TabIndex = 1293;
			// 
			// T入院诊断名称
			// 
			this.T入院诊断名称.Location = new System.Drawing.Point(73, 78);
			this.T入院诊断名称.Name = "T入院诊断名称";
			this.T入院诊断名称.ReadOnly = true;
			this.T入院诊断名称.Size = new System.Drawing.Size(169, 21);
			this.T入院诊断名称.TabIndex = 1292;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label8.Location = new System.Drawing.Point(167, 26);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 1291;
			this.label8.Text = "工伤类别";
			// 
			// myComboBox1
			// 
			this.myComboBox1.DropDownHeight = 300;
			this.myComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.myComboBox1.FormattingEnabled = true;
			this.myComboBox1.IntegralHeight = false;
			this.myComboBox1.Location = new System.Drawing.Point(228, 22);
			this.myComboBox1.Name = "myComboBox1";
			this.myComboBox1.Size = new System.Drawing.Size(98, 20);
			this.myComboBox1.TabIndex = 1290;
			// 
			// TQuery
			// 
			this.TQuery.Location = new System.Drawing.Point(73, 50);
			this.TQuery.Name = "TQuery";
			this.TQuery.Size = new System.Drawing.Size(253, 21);
			this.TQuery.TabIndex = 3;
			this.TQuery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TQuery_KeyPress);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(12, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 1228;
			this.label1.Text = "医疗类别";
			// 
			// TLMTEL
			// 
			this.TLMTEL.Location = new System.Drawing.Point(228, 106);
			this.TLMTEL.Name = "TLMTEL";
			this.TLMTEL.Size = new System.Drawing.Size(98, 21);
			this.TLMTEL.TabIndex = 6;
			// 
			// myButtonPelmenia6
			// 
			this.myButtonPelmenia6.BackColor = System.Drawing.Color.Transparent;
			this.myButtonPelmenia6.FlatAppearance.BorderSize = 0;
			this.myButtonPelmenia6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.myButtonPelmenia6.Image = global::ObleNor.Properties.Resources.jbcx;
			this.myButtonPelmenia6.Location = new System.Drawing.Point(330, 48);
			this.myButtonPelmenia6.Name = "myButtonPelmenia6";
			this.myButtonPelmenia6.Size = new System.Drawing.Size(21, 21);
			this.myButtonPelmenia6.TabIndex = 0;
			this.myButtonPelmenia6.UseVisualStyleBackColor = true;
			this.myButtonPelmenia6.Click += new System.EventHandler(this.myButtonPelmenia6_Click);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(12, 110);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 1232;
			this.label9.Text = "联 系 人";
			// 
			// L特病串按钮
			// 
			this.L特病串按钮.BackColor = System.Drawing.Color.Transparent;
			this.L特病串按钮.FlatAppearance.BorderSize = 0;
			this.L特病串按钮.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.L特病串按钮.Image = global::ObleNor.Properties.Resources.jbcx;
			this.L特病串按钮.Location = new System.Drawing.Point(330, 188);
			this.L特病串按钮.Name = "L特病串按钮";
			this.L特病串按钮.Size = new System.Drawing.Size(21, 21);
			this.L特病串按钮.TabIndex = 1;
			this.L特病串按钮.UseVisualStyleBackColor = true;
			this.L特病串按钮.Visible = false;
			this.L特病串按钮.Click += new System.EventHandler(this.myButtonPelmenia5_Click);
			// 
			// TLMNAME
			// 
			this.TLMNAME.Location = new System.Drawing.Point(73, 106);
			this.TLMNAME.Name = "TLMNAME";
			this.TLMNAME.Size = new System.Drawing.Size(87, 21);
			this.TLMNAME.TabIndex = 5;
			// 
			// myButtonPelmenia4
			// 
			this.myButtonPelmenia4.BackColor = System.Drawing.Color.Transparent;
			this.myButtonPelmenia4.FlatAppearance.BorderSize = 0;
			this.myButtonPelmenia4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.myButtonPelmenia4.Image = global::ObleNor.Properties.Resources.jbcx;
			this.myButtonPelmenia4.Location = new System.Drawing.Point(330, 78);
			this.myButtonPelmenia4.Name = "myButtonPelmenia4";
			this.myButtonPelmenia4.Size = new System.Drawing.Size(21, 21);
			this.myButtonPelmenia4.TabIndex = 1;
			this.myButtonPelmenia4.UseVisualStyleBackColor = true;
			this.myButtonPelmenia4.Click += new System.EventHandler(this.myButtonPelmenia4_Click);
			// 
			// THOSPTYPE
			// 
			this.THOSPTYPE.DropDownHeight = 300;
			this.THOSPTYPE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.THOSPTYPE.FormattingEnabled = true;
			this.THOSPTYPE.IntegralHeight = false;
			this.THOSPTYPE.Location = new System.Drawing.Point(73, 22);
			this.THOSPTYPE.Name = "THOSPTYPE";
			this.THOSPTYPE.Size = new System.Drawing.Size(87, 20);
			this.THOSPTYPE.TabIndex = 2;
			this.THOSPTYPE.SelectedIndexChanged += new System.EventHandler(this.myComboBox1_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(12, 166);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(101, 12);
			this.label7.TabIndex = 1236;
			this.label7.Text = "特殊门诊病种代码";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(168, 110);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 1230;
			this.label10.Text = "联系电话";
			// 
			// L特病串内容
			// 
			this.L特病串内容.DropDownHeight = 300;
			this.L特病串内容.Enabled = false;
			this.L特病串内容.FormattingEnabled = true;
			this.L特病串内容.IntegralHeight = false;
			this.L特病串内容.Location = new System.Drawing.Point(135, 189);
			this.L特病串内容.Name = "L特病串内容";
			this.L特病串内容.Size = new System.Drawing.Size(191, 20);
			this.L特病串内容.TabIndex = 9;
			this.L特病串内容.Visible = false;
			// 
			// L特病串标题
			// 
			this.L特病串标题.AutoSize = true;
			this.L特病串标题.BackColor = System.Drawing.Color.Transparent;
			this.L特病串标题.Location = new System.Drawing.Point(12, 193);
			this.L特病串标题.Name = "L特病串标题";
			this.L特病串标题.Size = new System.Drawing.Size(113, 12);
			this.L特病串标题.TabIndex = 1289;
			this.L特病串标题.Text = "特殊门诊病种代码串";
			this.L特病串标题.Visible = false;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.BackColor = System.Drawing.Color.Transparent;
			this.label32.Location = new System.Drawing.Point(12, 138);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(53, 12);
			this.label32.TabIndex = 1278;
			this.label32.Text = "家庭地址";
			// 
			// TSICKCODE
			// 
			this.TSICKCODE.DropDownHeight = 300;
			this.TSICKCODE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TSICKCODE.FormattingEnabled = true;
			this.TSICKCODE.IntegralHeight = false;
			this.TSICKCODE.Location = new System.Drawing.Point(135, 162);
			this.TSICKCODE.Name = "TSICKCODE";
			this.TSICKCODE.Size = new System.Drawing.Size(191, 20);
			this.TSICKCODE.TabIndex = 8;
			// 
			// TADDRESS
			// 
			this.TADDRESS.Location = new System.Drawing.Point(73, 134);
			this.TADDRESS.Name = "TADDRESS";
			this.TADDRESS.Size = new System.Drawing.Size(253, 21);
			this.TADDRESS.TabIndex = 7;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.BackColor = System.Drawing.Color.Transparent;
			this.label33.Location = new System.Drawing.Point(13, 54);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(53, 12);
			this.label33.TabIndex = 1282;
			this.label33.Text = "参 保 号";
			// 
			// T诊断信息
			// 
			this.T诊断信息.AutoSize = true;
			this.T诊断信息.BackColor = System.Drawing.Color.Transparent;
			this.T诊断信息.Location = new System.Drawing.Point(12, 82);
			this.T诊断信息.Name = "T诊断信息";
			this.T诊断信息.Size = new System.Drawing.Size(53, 12);
			this.T诊断信息.TabIndex = 1284;
			this.T诊断信息.Text = "诊断信息";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.myDataGridView1);
			this.groupBox2.Controls.Add(this.myPanel2);
			this.groupBox2.Location = new System.Drawing.Point(383, 44);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(402, 331);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "收费项目信息";
			// 
			// myDataGridView1
			// 
			this.myDataGridView1.AllowUserToAddRows = false;
			this.myDataGridView1.AllowUserToDeleteRows = false;
			this.myDataGridView1.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
			this.myDataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.myDataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.myDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.myDataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.myDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.myDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.myDataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
			this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myDataGridView1.EnableHeadersVisualStyles = false;
			this.myDataGridView1.IsDataRow = false;
			this.myDataGridView1.Location = new System.Drawing.Point(3, 17);
			this.myDataGridView1.Name = "myDataGridView1";
			this.myDataGridView1.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.myDataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.myDataGridView1.RowHeadersWidth = 40;
			this.myDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.DarkMagenta;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
			this.myDataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.myDataGridView1.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myDataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.NavajoWhite;
			this.myDataGridView1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
			this.myDataGridView1.RowTemplate.Height = 20;
			this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.myDataGridView1.ShowCellToolTips = false;
			this.myDataGridView1.Size = new System.Drawing.Size(396, 287);
			this.myDataGridView1.TabIndex = 0;
			this.myDataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.myDataGridView1_DataBindingComplete);
			// 
			// myPanel2
			// 
			this.myPanel2.BackgroundImage = global::ObleNor.Properties.Resources.tool;
			this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myPanel2.Controls.Add(this.LabTs);
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.myPanel2.Location = new System.Drawing.Point(3, 304);
			this.myPanel2.Name = "myPanel2";
			this.myPanel2.Size = new System.Drawing.Size(396, 24);
			this.myPanel2.TabIndex = 1;
			// 
			// LabTs
			// 
			this.LabTs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabTs.Location = new System.Drawing.Point(0, 0);
			this.LabTs.Name = "LabTs";
			this.LabTs.Size = new System.Drawing.Size(396, 24);
			this.LabTs.TabIndex = 0;
			this.LabTs.Text = "提示";
			this.LabTs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.TXM);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.TDOCTORNAME);
			this.groupBox1.Controls.Add(this.lable111);
			this.groupBox1.Controls.Add(this.TINVOICENO);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.TSECTNAME);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.TMEDRECNBR);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.TINHOSPDATE);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new System.Drawing.Point(12, 271);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(360, 104);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "门诊基本信息";
			// 
			// TXM
			// 
			this.TXM.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.TXM.Location = new System.Drawing.Point(72, 19);
			this.TXM.Name = "TXM";
			this.TXM.ReadOnly = true;
			this.TXM.Size = new System.Drawing.Size(75, 21);
			this.TXM.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(11, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 12);
			this.label6.TabIndex = 1291;
			this.label6.Text = "患者姓名";
			// 
			// TDOCTORNAME
			// 
			this.TDOCTORNAME.Location = new System.Drawing.Point(212, 75);
			this.TDOCTORNAME.Name = "TDOCTORNAME";
			this.TDOCTORNAME.ReadOnly = true;
			this.TDOCTORNAME.Size = new System.Drawing.Size(135, 21);
			this.TDOCTORNAME.TabIndex = 5;
			// 
			// lable111
			// 
			this.lable111.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
			this.lable111.AutoSize = true;
			this.lable111.Location = new System.Drawing.Point(153, 79);
			this.lable111.Name = "lable111";
			this.lable111.Size = new System.Drawing.Size(53, 12);
			this.lable111.TabIndex = 1262;
			this.lable111.Text = "主治医生";
			// 
			// TINVOICENO
			// 
			this.TINVOICENO.Location = new System.Drawing.Point(212, 47);
			this.TINVOICENO.Name = "TINVOICENO";
			this.TINVOICENO.ReadOnly = true;
			this.TINVOICENO.Size = new System.Drawing.Size(135, 21);
			this.TINVOICENO.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(153, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 6;
			this.label5.Text = "发 票 号";
			// 
			// TSECTNAME
			// 
			this.TSECTNAME.Location = new System.Drawing.Point(72, 75);
			this.TSECTNAME.Name = "TSECTNAME";
			this.TSECTNAME.ReadOnly = true;
			this.TSECTNAME.Size = new System.Drawing.Size(75, 21);
			this.TSECTNAME.TabIndex = 4;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(11, 79);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(53, 12);
			this.label12.TabIndex = 4;
			this.label12.Text = "科室名称";
			// 
			// TMEDRECNBR
			// 
			this.TMEDRECNBR.Location = new System.Drawing.Point(72, 47);
			this.TMEDRECNBR.Name = "TMEDRECNBR";
			this.TMEDRECNBR.ReadOnly = true;
			this.TMEDRECNBR.Size = new System.Drawing.Size(75, 21);
			this.TMEDRECNBR.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(11, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 12);
			this.label4.TabIndex = 2;
			this.label4.Text = "门 诊 号";
			// 
			// TINHOSPDATE
			// 
			this.TINHOSPDATE.Location = new System.Drawing.Point(212, 19);
			this.TINHOSPDATE.Name = "TINHOSPDATE";
			this.TINHOSPDATE.ReadOnly = true;
			this.TINHOSPDATE.Size = new System.Drawing.Size(135, 21);
			this.TINHOSPDATE.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(153, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "就诊日期";
			// 
			// myPanel1
			// 
			this.myPanel1.BackgroundImage = global::ObleNor.Properties.Resources.tool;
			this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myPanel1.Controls.Add(this.myButtonPelmenia1);
			this.myPanel1.Controls.Add(this.LabCaption);
			this.myPanel1.Controls.Add(this.ButExit);
			this.myPanel1.Controls.Add(this.ButHelp);
			this.myPanel1.Controls.Add(this.ButSave);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Location = new System.Drawing.Point(0, 0);
			this.myPanel1.Name = "myPanel1";
			this.myPanel1.Size = new System.Drawing.Size(794, 32);
			this.myPanel1.TabIndex = 4;
			// 
			// myButtonPelmenia1
			// 
			this.myButtonPelmenia1.BackColor = System.Drawing.Color.Transparent;
			this.myButtonPelmenia1.FlatAppearance.BorderSize = 0;
			this.myButtonPelmenia1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.myButtonPelmenia1.Image = global::ObleNor.Properties.Resources.jbcx;
			this.myButtonPelmenia1.Location = new System.Drawing.Point(242, 5);
			this.myButtonPelmenia1.Name = "myButtonPelmenia1";
			this.myButtonPelmenia1.Size = new System.Drawing.Size(100, 23);
			this.myButtonPelmenia1.TabIndex = 4;
			this.myButtonPelmenia1.Text = "预结算[&Y]";
			this.myButtonPelmenia1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.myButtonPelmenia1.UseVisualStyleBackColor = true;
			this.myButtonPelmenia1.Click += new System.EventHandler(this.MyButtonPelmenia1Click);
			// 
			// LabCaption
			// 
			this.LabCaption.BackColor = System.Drawing.Color.Magenta;
			this.LabCaption.Dock = System.Windows.Forms.DockStyle.Left;
			this.LabCaption.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
			this.LabCaption.ForeColor = System.Drawing.Color.White;
			this.LabCaption.Location = new System.Drawing.Point(0, 0);
			this.LabCaption.Name = "LabCaption";
			this.LabCaption.Size = new System.Drawing.Size(127, 32);
			this.LabCaption.TabIndex = 3;
			this.LabCaption.Text = "医保门诊直报";
			this.LabCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ButExit
			// 
			this.ButExit.BackColor = System.Drawing.Color.Transparent;
			this.ButExit.FlatAppearance.BorderSize = 0;
			this.ButExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButExit.Image = global::ObleNor.Properties.Resources.exit;
			this.ButExit.Location = new System.Drawing.Point(444, 5);
			this.ButExit.Name = "ButExit";
			this.ButExit.Size = new System.Drawing.Size(100, 23);
			this.ButExit.TabIndex = 2;
			this.ButExit.Text = "取消返回[&Q]";
			this.ButExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ButExit.UseVisualStyleBackColor = true;
			this.ButExit.Click += new System.EventHandler(this.ButExitClick);
			// 
			// ButHelp
			// 
			this.ButHelp.BackColor = System.Drawing.Color.Transparent;
			this.ButHelp.FlatAppearance.BorderSize = 0;
			this.ButHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButHelp.Image = global::ObleNor.Properties.Resources.jbclose;
			this.ButHelp.Location = new System.Drawing.Point(343, 5);
			this.ButHelp.Name = "ButHelp";
			this.ButHelp.Size = new System.Drawing.Size(100, 23);
			this.ButHelp.TabIndex = 1;
			this.ButHelp.Text = "帮助[&H]";
			this.ButHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ButHelp.UseVisualStyleBackColor = true;
			this.ButHelp.Click += new System.EventHandler(this.myButtonPelmenia2_Click);
			// 
			// ButSave
			// 
			this.ButSave.BackColor = System.Drawing.Color.Transparent;
			this.ButSave.FlatAppearance.BorderSize = 0;
			this.ButSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ButSave.Image = global::ObleNor.Properties.Resources.jbok;
			this.ButSave.Location = new System.Drawing.Point(141, 5);
			this.ButSave.Name = "ButSave";
			this.ButSave.Size = new System.Drawing.Size(100, 23);
			this.ButSave.TabIndex = 0;
			this.ButSave.Text = "正式结算[&C]";
			this.ButSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.ButSave.UseVisualStyleBackColor = true;
			this.ButSave.Click += new System.EventHandler(this.ButSaveClick);
			// 
			// FrmMzzb
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 576);
			this.Controls.Add(this.panelEx1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(810, 615);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(810, 615);
			this.Name = "FrmMzzb";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "江门市医保门诊直报管理";
			this.Load += new System.EventHandler(this.FrmDwrysetEditLoad);
			this.Shown += new System.EventHandler(this.FrmMzybEditShown);
			this.panelEx1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.myDataGridView1)).EndInit();
			this.myPanel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.myPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		private TorbeTro.MyControl.MyPanel panelEx1;
		private TorbeTro.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.Label label1;
		private TorbeTro.MyControl.MyComboBox THOSPTYPE;
		private TorbeTro.MyControl.MyButtonPelmenia ButExit;
		private TorbeTro.MyControl.MyButtonPelmenia ButHelp;
		private TorbeTro.MyControl.MyButtonPelmenia ButSave;
		private System.Windows.Forms.GroupBox groupBox1;
		private TorbeTro.MyControl.MyTextBox TINVOICENO;
		private System.Windows.Forms.Label label5;
		private TorbeTro.MyControl.MyTextBox TSECTNAME;
		private System.Windows.Forms.Label label12;
		private TorbeTro.MyControl.MyTextBox TMEDRECNBR;
		private System.Windows.Forms.Label label4;
		private TorbeTro.MyControl.MyTextBox TINHOSPDATE;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label LabCaption;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label7;
		private TorbeTro.MyControl.MyTextBox TLMNAME;
		private System.Windows.Forms.Label label9;
		private TorbeTro.MyControl.MyTextBox TLMTEL;
		private System.Windows.Forms.Label T诊断信息;
		private System.Windows.Forms.Label label33;
		private TorbeTro.MyControl.MyTextBox TADDRESS;
		private System.Windows.Forms.Label label32;
		private TorbeTro.MyControl.MyTextBox TDOCTORNAME;
		private System.Windows.Forms.Label lable111;
		private TorbeTro.MyControl.MyComboBox L特病串内容;
		private System.Windows.Forms.Label L特病串标题;
		private TorbeTro.MyControl.MyComboBox TSICKCODE;
		private System.Windows.Forms.GroupBox groupBox2;
		private BraraRen.MyContral.MyDataGridView myDataGridView1;
		private TorbeTro.MyControl.MyTextBox TXM;
		private System.Windows.Forms.Label label6;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
		private TorbeTro.MyControl.MyPanel myPanel2;
		private System.Windows.Forms.Label LabTs;
		private TorbeTro.MyControl.MyButtonPelmenia L特病串按钮;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
		private System.Windows.Forms.TextBox TQuery;
		private System.Windows.Forms.GroupBox groupBox3;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private ObleNor.MyControl.MyGn1002 myGn10021;
		private System.Windows.Forms.Label label8;
		private TorbeTro.MyControl.MyComboBox myComboBox1;
		private TorbeTro.MyControl.MyTextBox T入院诊断代码;
		private TorbeTro.MyControl.MyTextBox T入院诊断名称;
	}
}
