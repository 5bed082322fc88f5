using System;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class Frm会员卡充值
	{
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.myTextNumBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
			this.myTextNumBox2 = new TorbeTro.MyControl.MyTextNumBox();
			this.label7 = new System.Windows.Forms.Label();
			this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
			this.txt消费金额 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.label7.AutoSize = true;
			this.label8.AutoSize = true;
			this.label1.SetBounds(8, 8, 70, 21);
			this.label2.SetBounds(84, 8, 70, 21);
			this.label3.SetBounds(160, 8, 70, 21);
			this.myTextNumBox1.SetBounds(236, 8, 80, 21);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 68;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.label2, this.label3, this.myTextNumBox1 });
			this.label4.SetBounds(8, 8, 70, 21);
			this.myTextBox1.SetBounds(84, 8, 110, 21);
			this.label5.SetBounds(200, 8, 70, 21);
			this.label6.SetBounds(276, 8, 70, 21);
			this.myTextBox2.SetBounds(352, 8, 110, 21);
			this.myTextNumBox2.SetBounds(468, 8, 80, 21);
			this.label7.SetBounds(554, 8, 70, 21);
			this.myTextBox3.SetBounds(630, 8, 110, 21);
			this.button1.SetBounds(8, 38, 75, 25);
			this.button2.SetBounds(89, 38, 75, 25);
			this.myTextBox4.SetBounds(170, 38, 110, 21);
			this.txt消费金额.SetBounds(286, 38, 110, 21);
			this.textBox1.SetBounds(402, 38, 110, 21);
			this.myButtonPelmenia1.SetBounds(518, 38, 75, 25);
			this.myComboBox1.SetBounds(599, 38, 110, 21);
			this.label8.SetBounds(8, 68, 70, 21);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label4, this.myTextBox1, this.label5, this.label6, this.myTextBox2, this.myTextNumBox2, this.label7, this.myTextBox3, this.button1, this.button2, this.myTextBox4, this.txt消费金额, this.textBox1, this.myButtonPelmenia1, this.myComboBox1, this.label8 });
			this.button1.Click += this.btnColse_Click;
			this.button2.Text = "确定";
			this.button2.Click += this.butOk_Click;
			this.Text = "会员卡充值";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
