using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class Frm儿童剂量计算公式编辑
	{
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label3 = new Label();
			this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.groupBox1 = new GroupBox();
			this.comboBox3 = new TorbeTro.MyControl.MyComboBox();
			this.button3 = new Button();
			this.groupBox2 = new GroupBox();
			this.label4 = new Label();
			this.numericUpDown1 = new NumericUpDown();
			this.label5 = new Label();
			this.numericUpDown2 = new NumericUpDown();
			this.label6 = new Label();
			this.numericUpDown3 = new NumericUpDown();
			this.label7 = new Label();
			this.button1 = new Button();
			this.button2 = new Button();
			this.label1.Text = "名称"; this.label1.SetBounds(16, 16, 60, 21); this.textBox1.SetBounds(80, 13, 260, 21);
			this.label2.Text = "计算公式"; this.label2.SetBounds(16, 46, 60, 21); this.comboBox1.SetBounds(80, 43, 260, 21);
			this.label3.Text = "备注"; this.label3.SetBounds(16, 76, 60, 21); this.comboBox2.SetBounds(80, 73, 260, 21);
			this.comboBox1.Items.AddRange(new object[] { "成人量*体重/70", "成人量*(年龄+1)/24", "成人量*年龄/(年龄+12)", "成人量*体表面积/1.73" });
			this.comboBox2.Items.AddRange(new object[] { "按体重", "按年龄", "按体表面积" });
			this.comboBox3.Items.AddRange(new object[] { "成人量", "体重", "年龄", "体表面积", "+", "-", "*", "/", "(", ")" });
			this.comboBox3.SetBounds(12, 22, 120, 21);
			this.button3.Text = "加入公式";
			this.button3.SetBounds(140, 20, 80, 25);
			this.button3.Click += (s, e) => this.comboBox1.Text += this.comboBox3.Text;
			this.groupBox1.Text = "公式组成";
			this.groupBox1.SetBounds(16, 104, 324, 56);
			this.groupBox1.Controls.AddRange(new Control[] { this.comboBox3, this.button3 });
			this.label4.Text = "成人量"; this.label4.SetBounds(12, 24, 50, 21); this.numericUpDown1.SetBounds(62, 22, 60, 21);
			this.label5.Text = "体重"; this.label5.SetBounds(128, 24, 36, 21); this.numericUpDown2.SetBounds(164, 22, 56, 21);
			this.label6.Text = "年龄"; this.label6.SetBounds(226, 24, 36, 21); this.numericUpDown3.SetBounds(262, 22, 50, 21);
			this.numericUpDown1.Maximum = 10000; this.numericUpDown1.Value = 100;
			this.numericUpDown2.Maximum = 200; this.numericUpDown2.Value = 20;
			this.numericUpDown3.Maximum = 18; this.numericUpDown3.Value = 6;
			this.label7.SetBounds(12, 54, 300, 21);
			this.numericUpDown1.ValueChanged += this.Check_Changed;
			this.numericUpDown2.ValueChanged += this.Check_Changed;
			this.numericUpDown3.ValueChanged += this.Check_Changed;
			this.comboBox1.TextChanged += this.Check_Changed;
			this.groupBox2.Text = "验算";
			this.groupBox2.SetBounds(16, 166, 324, 82);
			this.groupBox2.Controls.AddRange(new Control[] { this.label4, this.numericUpDown1, this.label5, this.numericUpDown2, this.label6, this.numericUpDown3, this.label7 });
			this.button1.Text = "保存";
			this.button1.SetBounds(90, 258, 75, 27);
			this.button1.Click += this.BtnSave_Click;
			this.button2.Text = "取消";
			this.button2.SetBounds(175, 258, 75, 27);
			this.button2.Click += this.BtnCancel_Click;
			this.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2, this.comboBox1, this.label3, this.comboBox2, this.groupBox1, this.groupBox2, this.button1, this.button2 });
			this.Text = "儿童剂量计算公式编辑";
			this.ClientSize = new System.Drawing.Size(356, 296);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
