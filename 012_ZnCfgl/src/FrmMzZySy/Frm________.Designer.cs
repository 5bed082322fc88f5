using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using TorbeTro.MyControl;
using valvalio.MyClass;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;

namespace ZnCfgl.FrmMzZySy
{
	partial class Frm门诊注射输液管理
	{
		private void InitializeComponent()
		{
			this.splitContainer1 = new SplitContainer();
			this.label1 = new Label();
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.preview1 = new TorbeTro.MyControl.MyPreview();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label2 = new Label();
			this.grid1 = new MyDataGridView();
			this.buttonFrame1 = new ButtonFrame();
			this.panel3 = new MyPanel();
			this.panel4 = new Panel();
			this.panel5 = new Panel();
			this.panel6 = new Panel();
			this.panel7 = new Panel();
			this.panel8 = new Panel();
			this.panel9 = new Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.textBox1 = new TextBox();
			this.dateTime1 = new valvalio.MyContral.Mydatetime01();
			this.radioButton1 = new RadioButton();
			this.checkBox1 = new CheckBox();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.checkBox2 = new CheckBox();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Height = 38;
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Height = 38;
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Height = 38;
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Height = 38;
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Height = 38;
			this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel9.Height = 68;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1, this.panel9, this.panel8, this.panel7, this.panel6, this.panel5, this.panel4, this.panel3 });
			this.preview1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.SetBounds(8, 8, 70, 21);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.preview1, this.panel1, this.label1 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1 });
			this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid1, this.panel2 });
			this.label2.SetBounds(8, 8, 70, 21);
			this.buttonFrame1.SetBounds(84, 8, 30, 21);
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.buttonFrame1 });
			this.textBox1.SetBounds(8, 8, 110, 21);
			this.dateTime1.SetBounds(124, 8, 120, 21);
			this.radioButton1.SetBounds(250, 8, 90, 21);
			this.checkBox1.SetBounds(346, 8, 90, 21);
			this.radioButton2.SetBounds(442, 8, 90, 21);
			this.radioButton3.SetBounds(538, 8, 90, 21);
			this.radioButton4.SetBounds(634, 8, 90, 21);
			this.radioButton5.SetBounds(8, 38, 90, 21);
			this.radioButton6.SetBounds(104, 38, 90, 21);
			this.checkBox2.SetBounds(200, 38, 90, 21);
			this.panel9.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBox1, this.dateTime1, this.radioButton1, this.checkBox1, this.radioButton2, this.radioButton3, this.radioButton4, this.radioButton5, this.radioButton6, this.checkBox2 });
			this.grid1.CellClick += this.grid1_CellClick;
			this.button1.Text = "刷新";
			this.button1.Click += this.Refresh_Click;
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.Close_Click;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.Help_Click;
			this.Text = "门诊注射输液管理";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
