using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmWsEdit
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.groupBox1 = new GroupBox();
			this.label1 = new Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new Label();
			this.textBox2 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label4 = new Label();
			this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.label5 = new Label();
			this.textBox3 = new TorbeTro.MyControl.MyTextBox();
			this.label6 = new Label();
			this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
			this.label7 = new Label();
			this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.label8 = new Label();
			this.textBox4 = new TorbeTro.MyControl.MyTextBox();
			this.groupBox2 = new GroupBox();
			this.textBox7 = new TextBox();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
			this.toolStripButton1.Text = "保存";
			this.toolStripButton1.Click += this.BtnSave_Click;
			this.toolStripButton2.Text = "取消";
			this.toolStripButton2.Click += this.BtnCancel_Click;
			this.label1.Text = "编号"; this.label2.Text = "名称"; this.label3.Text = "类别"; this.label4.Text = "科室";
			this.label5.Text = "作者"; this.label6.Text = "日期"; this.label7.Text = "页数"; this.label8.Text = "备注";
			Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8 };
			Control[] boxes = { this.textBox1, this.textBox2, this.comboBox1, this.comboBox2, this.textBox3, this.dateTimePicker1, this.numEditBox1, this.textBox4 };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].SetBounds(12 + i % 2 * 280, 24 + i / 2 * 28, 40, 21);
				boxes[i].SetBounds(56 + i % 2 * 280, 21 + i / 2 * 28, 210, 21);
			}
			this.comboBox1.Items.AddRange(new object[] { "病历", "证明", "通知", "制度", "其他" });
			this.groupBox1.Text = "文书";
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.Height = 136;
			this.groupBox1.Controls.AddRange(labels);
			this.groupBox1.Controls.AddRange(boxes);
			this.textBox7.Multiline = true;
			this.textBox7.ScrollBars = ScrollBars.Vertical;
			this.textBox7.Dock = DockStyle.Fill;
			this.groupBox2.Text = "内容";
			this.groupBox2.Dock = DockStyle.Fill;
			this.groupBox2.Controls.Add(this.textBox7);
			this.Controls.AddRange(new Control[] { this.groupBox2, this.groupBox1, this.toolStrip1 });
			this.Text = "文书";
			this.ClientSize = new System.Drawing.Size(580, 460);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
