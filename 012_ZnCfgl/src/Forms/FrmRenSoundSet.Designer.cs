using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using TorbeTro.SelteVia;
using valvalio.MyContral;
using TorbeTro.MyControl;
using BraraRen.MyContral;
using TorbeTro;

namespace ZnCfgl.Forms
{
	partial class FrmRenSoundSet
	{
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.textBox1 = new MyTextBox();
			this.textBox2 = new MyTextBox();
			this.textBox3 = new MyTextBox();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.listBox1 = new ListBox();
			this.panel2 = new TorbeTro.MyControl.MyPanel();
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.SetBounds(8, 8, 70, 21);
			this.label2.SetBounds(84, 8, 70, 21);
			this.label3.SetBounds(160, 8, 70, 21);
			this.textBox1.SetBounds(236, 8, 110, 21);
			this.textBox2.SetBounds(352, 8, 110, 21);
			this.textBox3.SetBounds(468, 8, 110, 21);
			this.button1.SetBounds(584, 8, 75, 25);
			this.button2.SetBounds(665, 8, 75, 25);
			this.button3.SetBounds(8, 38, 75, 25);
			this.button4.SetBounds(89, 38, 75, 25);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.listBox1, this.panel2, this.panel1, this.label1, this.label2, this.label3, this.textBox1, this.textBox2, this.textBox3, this.button1, this.button2, this.button3, this.button4 });
			this.Load += this.FrmRenSoundSet_Load;
			this.Text = "语音设置";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
