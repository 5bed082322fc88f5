using Configuration.Models;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnConfig.FrmQuery
{
	partial class FrmPlPrint
	{
		private void InitializeComponent()
		{
			this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.buttonFrame2 = new TorbeTro.MyControl.ButtonFrame();
			this.label2 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label3 = new Label();
			this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.groupBox1 = new GroupBox();
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.buttonFrame1.SetBounds(8, 8, 30, 21);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupBox1, this.myPanel1, this.buttonFrame1 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.buttonFrame2.SetBounds(84, 8, 30, 21);
			this.label2.SetBounds(120, 8, 70, 21);
			this.comboBox1.SetBounds(196, 8, 110, 21);
			this.label3.SetBounds(312, 8, 70, 21);
			this.comboBox2.SetBounds(388, 8, 110, 21);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.buttonFrame2, this.label2, this.comboBox1, this.label3, this.comboBox2 });
			this.Text = "批量打印执行单";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
