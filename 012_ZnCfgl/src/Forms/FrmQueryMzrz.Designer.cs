using Configuration.Models;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
	partial class FrmQueryMzrz
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myPanel3 = new TorbeTro.MyControl.MyPanel();
			this.mydatetime1 = new valvalio.MyContral.Mydatetime05();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.toolStripDropDownButton2 = new ToolStripDropDownButton();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.toolStripButton3 = new ToolStripButton();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.checkBox3 = new CheckBox();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label2 = new Label();
			this.textBox1 = new TextBox();
			this.label3 = new Label();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripDropDownButton1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem1);
			this.toolStrip1.Items.Add(this.toolStripSeparator1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem2);
			this.toolStrip1.Items.Add(this.toolStripDropDownButton2);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem3);
			this.toolStrip1.Items.Add(this.toolStripSeparator2);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem4);
			this.toolStrip1.Items.Add(this.toolStripSeparator3);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem5);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.toolStrip1.Items.Add(this.toolStripButton4);
			this.toolStrip1.Items.Add(this.toolStripButton5);
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel3.Height = 38;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 68;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.panel1, this.toolStrip1, this.myPanel3, this.myPanel2, this.myPanel1 });
			this.mydatetime1.SetBounds(8, 8, 120, 21);
			this.myPanel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.mydatetime1 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.checkBox1.SetBounds(84, 8, 90, 21);
			this.checkBox2.SetBounds(180, 8, 90, 21);
			this.checkBox3.SetBounds(276, 8, 90, 21);
			this.button1.SetBounds(372, 8, 75, 25);
			this.comboBox1.SetBounds(453, 8, 110, 21);
			this.label2.SetBounds(569, 8, 70, 21);
			this.textBox1.SetBounds(645, 8, 110, 21);
			this.label3.SetBounds(8, 38, 70, 21);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.checkBox1, this.checkBox2, this.checkBox3, this.button1, this.comboBox1, this.label2, this.textBox1, this.label3 });
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.BtnClose_Click;
			this.toolStripButton2.Click += this.BtnUpdateKsys_Click;
			this.toolStripButton3.Text = "帮助";
			this.toolStripButton3.Click += this.BtnHelp_Click;
			this.Text = "门诊日志";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
