using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class Frm辅助检查单
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
			this.label10 = new System.Windows.Forms.Label();
			this.myTextBox5 = new TorbeTro.MyControl.MyTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.flexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.label7 = new System.Windows.Forms.Label();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton2, this.toolStripButton1 });
			this.toolStripButton3.Text = "确定";
			this.toolStripButton3.Click += this.ToolStripButton_Click;
			this.toolStripButton2.Text = "刷新";
			this.toolStripButton2.Click += this.RefreshButton_Click;
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.CloseButton_Click;
			this.label1.Text = "姓名"; this.label2.Text = "性别"; this.label3.Text = "年龄"; this.label4.Text = "诊断";
			this.label5.Text = "类别"; this.label9.Text = "开单日期"; this.label10.Text = "检查目的";
			this.label1.SetBounds(8, 22, 40, 21); this.myTextBox1.SetBounds(50, 19, 90, 21);
			this.label2.SetBounds(146, 22, 40, 21); this.myTextBox2.SetBounds(188, 19, 50, 21);
			this.label3.SetBounds(244, 22, 40, 21); this.myTextBox3.SetBounds(286, 19, 50, 21);
			this.label5.SetBounds(342, 22, 40, 21); this.comboBox1.SetBounds(384, 19, 80, 21);
			this.label9.SetBounds(470, 22, 60, 21); this.dateTimePicker1.SetBounds(532, 19, 110, 21);
			this.label4.SetBounds(8, 50, 40, 21); this.myTextBox4.SetBounds(50, 47, 240, 21);
			this.label10.SetBounds(296, 50, 60, 21); this.myTextBox5.SetBounds(358, 47, 284, 21);
			this.myTextBox1.ReadOnly = this.myTextBox2.ReadOnly = this.myTextBox3.ReadOnly = true;
			this.comboBox1.Items.AddRange(new object[] { "检查", "检验", "治疗" });
			this.groupBox1.Text = "病人信息";
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.Height = 80;
			this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.myTextBox1, this.label2, this.myTextBox2, this.label3, this.myTextBox3, this.label5, this.comboBox1,
				this.label9, this.dateTimePicker1, this.label4, this.myTextBox4, this.label10, this.myTextBox5 });
			this.label6.Text = "查找";
			this.label6.SetBounds(6, 8, 36, 21); this.textBox1.SetBounds(44, 5, 150, 21); this.buttonPelmenia1.SetBounds(200, 3, 75, 25);
			this.buttonPelmenia1.Text = "选择";
			this.buttonPelmenia1.Click += this.ToolStripButton_Click;
			this.panel1.Controls.AddRange(new Control[] { this.label6, this.textBox1, this.buttonPelmenia1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 32;
			this.textBox1.TextChanged += (s, e) => TorbeTro.SelteVia.ZnGeneral.BsQueryAll(this.textBox1.Text, new[] { "xmmc", "xmbm" }, this._bindingSource1);
			this.flexGrid1.Dock = DockStyle.Fill;
			this.flexGrid1.AllowEditing = false;
			this.flexGrid1.DoubleClick += this.ToolStripButton_Click;
			this.groupBox2.Text = "检查项目（双击选择）";
			this.groupBox2.Dock = DockStyle.Left;
			this.groupBox2.Width = 360;
			this.groupBox2.Controls.AddRange(new Control[] { this.flexGrid1, this.panel1 });
			this.flexGrid2.Dock = DockStyle.Fill;
			this.label7.Dock = DockStyle.Bottom;
			this.groupBox3.Text = "已选项目（双击移除）";
			this.groupBox3.Dock = DockStyle.Fill;
			this.groupBox3.Controls.AddRange(new Control[] { this.flexGrid2, this.label7 });
			this.flexGrid2.DoubleClick += (s, e) => { if (this._bindingSource2.Current != null) this._bindingSource2.RemoveCurrent(); };
			this.Controls.AddRange(new Control[] { this.groupBox3, this.groupBox2, this.groupBox1, this.toolStrip1 });
			this.Activated += this.FocusTextBox_Handler;
			this.Text = "辅助检查单";
			this.ClientSize = new System.Drawing.Size(700, 480);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
