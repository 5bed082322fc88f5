using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
	partial class FrmWsBrow
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button6 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.textBox1 = new BraraRen.MyContral.TTextBoxEx();
			this.label2 = new Label();
			this.richTextBox1 = new RichTextBox();
			this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
			this.splitContainer1 = new SplitContainer();
			this.button7 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataGridView1.Height = 160;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitContainer1.Height = 160;
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.richTextBox1, this.dataGridView1, this.splitContainer1, this.myPanel2, this.myPanel1 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.button3.SetBounds(170, 8, 75, 25);
			this.button4.SetBounds(251, 8, 75, 25);
			this.button5.SetBounds(332, 8, 75, 25);
			this.button6.SetBounds(413, 8, 75, 25);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.button3, this.button4, this.button5, this.button6 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.textBox1.SetBounds(84, 8, 110, 21);
			this.label2.SetBounds(200, 8, 70, 21);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox1, this.label2 });
			this.button7.SetBounds(8, 8, 75, 25);
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button7 });
			this.button1.Text = "退出";
			this.button1.Click += this.BtnClose_Click;
			this.Text = "文书管理";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
