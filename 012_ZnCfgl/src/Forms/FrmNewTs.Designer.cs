using System;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZnCfgl.Forms
{
	partial class FrmNewTs
	{
		private void InitializeComponent()
		{
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.label1.SetBounds(170, 8, 70, 21);
			this.label2.SetBounds(246, 8, 70, 21);
			this.label3.SetBounds(322, 8, 70, 21);
			this.label4.SetBounds(398, 8, 70, 21);
			this.checkBox1.SetBounds(474, 8, 90, 21);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.label1, this.label2, this.label3, this.label4, this.checkBox1 });
			this.button2.Click += this.button2_Click;
			this.Text = "提示";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
