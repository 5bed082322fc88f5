using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using System.Collections.Generic;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class Frm住院收入统计表
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.contextMenuStrip1 = new ContextMenuStrip();
			this.menuItem1 = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.menuItem2 = new ToolStripMenuItem();
			this.panel2 = new TorbeTro.MyControl.MyPanel();
			this.dateRange1 = new Mydatetime05();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.panel4 = new TorbeTro.MyControl.MyPanel();
			this.checkBox1 = new CheckBox();
			this.grid1 = new MyC1FlexGrid();
			this.checkBox2 = new CheckBox();
			this.contextMenuStrip1.Items.Add(this.menuItem1);
			this.contextMenuStrip1.Items.Add(this.toolStripSeparator1);
			this.contextMenuStrip1.Items.Add(this.menuItem2);
			this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid1, this.panel4, this.panel3, this.panel2, this.panel1 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.button3.SetBounds(170, 8, 75, 25);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.button3 });
			this.dateRange1.SetBounds(8, 8, 120, 21);
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.dateRange1 });
			this.checkBox1.SetBounds(8, 8, 90, 21);
			this.checkBox2.SetBounds(104, 8, 90, 21);
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.checkBox1, this.checkBox2 });
			this.button1.Text = "退出";
			this.button1.Click += this.Close_Click;
			this.Text = "住院收入统计表";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
