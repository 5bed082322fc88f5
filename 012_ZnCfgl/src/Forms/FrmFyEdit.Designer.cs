using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmFyEdit
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1 = new System.Windows.Forms.Label();
			this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.myNumericUpDown1 = new valvalio.MyContral.MyNumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.myNumericUpDown2 = new valvalio.MyContral.MyNumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label1.Text = "项目"; this.label2.Text = "编码"; this.label3.Text = "单位"; this.label4.Text = "数量"; this.label5.Text = "单价"; this.label6.Text = "金额";
			Control[] boxes = { this.myComboBox1, this.myTextBox1, this.myComboBox2, this.myNumericUpDown1, this.myNumericUpDown2, this.label18 };
			Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6 };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].SetBounds(16, 16 + i * 30, 50, 21);
				boxes[i].SetBounds(70, 13 + i * 30, 180, 21);
			}
			this.myComboBox2.Items.AddRange(new object[] { "次", "项", "个", "盒" });
			this.myNumericUpDown1.Maximum = 9999;
			this.myNumericUpDown2.Maximum = 999999;
			this.myNumericUpDown2.DecimalPlaces = 2;
			this.myComboBox1.SelectedIndexChanged += this.Item_Changed;
			this.myNumericUpDown1.ValueChanged += this.Amount_Changed;
			this.myNumericUpDown2.ValueChanged += this.Amount_Changed;
			this.myPanel1.Controls.AddRange(labels);
			this.myPanel1.Controls.AddRange(boxes);
			this.myPanel1.Dock = DockStyle.Fill;
			this.myButtonPelmenia2.Text = "保存";
			this.myButtonPelmenia2.SetBounds(100, 8, 75, 27);
			this.myButtonPelmenia2.Click += this.Save_Click;
			this.myButtonPelmenia1.Text = "取消";
			this.myButtonPelmenia1.SetBounds(185, 8, 75, 27);
			this.myButtonPelmenia1.Click += this.MyButtonPelmenia11_Click;
			this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia2, this.myButtonPelmenia1 });
			this.myPanel2.Dock = DockStyle.Bottom;
			this.myPanel2.Height = 44;
			this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
			this.Text = "套餐项目";
			this.ClientSize = new System.Drawing.Size(280, 240);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
