using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using TorbeTro.MyControl;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using Configuration.Models;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class FrmQtYpQuery
	{
		private void InitializeComponent()
		{
			this.panel1 = new MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.panel2 = new MyPanel();
			this.panel3 = new MyPanel();
			this.panel4 = new MyPanel();
			this.label1 = new Label();
			this.textBox1 = new MyTextBox();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.splitContainer1 = new SplitContainer();
			this.button4 = new Button();
			this.dateTime1 = new MyDateTimeTb();
			this.grid1 = new MyC1FlexGrid();
			this.grid2 = new MyC1FlexGrid();
			this.toolStrip1 = new ToolStrip();
			this.toolStripLabel1 = new ToolStripLabel();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.checkBox1 = new CheckBox();
			this.checkBox2 = new CheckBox();
			this.panel5 = new MyPanel();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.menuItem1 = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.menuItem2 = new ToolStripMenuItem();
			this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.toolStrip1.Items.Add(this.toolStripLabel1);
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripDropDownButton1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.menuItem1);
			this.toolStrip1.Items.Add(this.toolStripSeparator1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.menuItem2);
			this.label1.AutoSize = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBox1.SetBounds(8, 8, 90, 21);
			this.checkBox2.SetBounds(104, 8, 90, 21);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Height = 38;
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.panel5, this.toolStrip1, this.panel4, this.panel3, this.panel2, this.panel1, this.checkBox1, this.checkBox2 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.textBox1.SetBounds(84, 8, 110, 21);
			this.button3.SetBounds(200, 8, 75, 25);
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox1, this.button3 });
			this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.button4.SetBounds(8, 8, 75, 25);
			this.dateTime1.SetBounds(89, 8, 120, 21);
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid1, this.button4, this.dateTime1 });
			this.grid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid2 });
			this.radioButton1.SetBounds(8, 8, 90, 21);
			this.radioButton2.SetBounds(104, 8, 90, 21);
			this.button5.SetBounds(200, 8, 75, 25);
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton1, this.radioButton2, this.button5 });
			this.button1.Text = "退出";
			this.button1.Click += this.Close_Click;
			this.Text = "药品查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
