using System;
using System.Threading;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;

namespace ZnCfgl.Forms
{
	partial class ChargeForm
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 68;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1 });
			this.comboBox1.SetBounds(8, 8, 110, 21);
			this.label1.SetBounds(124, 8, 70, 21);
			this.label2.SetBounds(200, 8, 70, 21);
			this.button1.SetBounds(276, 8, 75, 25);
			this.label3.SetBounds(357, 8, 70, 21);
			this.label4.SetBounds(433, 8, 70, 21);
			this.numEditBox1.SetBounds(509, 8, 80, 21);
			this.label5.SetBounds(595, 8, 70, 21);
			this.label6.SetBounds(671, 8, 70, 21);
			this.button2.SetBounds(8, 38, 75, 25);
			this.button3.SetBounds(89, 38, 75, 25);
			this.button4.SetBounds(170, 38, 75, 25);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.comboBox1, this.label1, this.label2, this.button1, this.label3, this.label4, this.numEditBox1, this.label5, this.label6, this.button2, this.button3, this.button4 });
			this.button1.Click += this.ChargeButton_Click;
			this.Text = "收费";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
