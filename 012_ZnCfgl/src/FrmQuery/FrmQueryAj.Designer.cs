using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class FrmQueryAj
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
			this.mergeView1 = new RowMergeView();
			this.dateRange1 = new Mydatetime05();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.tabControl1 = new MyTabControl();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.mergeView2 = new RowMergeView();
			this.panel4 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.tabPage3 = new TabPage();
			this.mergeView3 = new RowMergeView();
			this.tabPage4 = new TabPage();
			this.menuItem3 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.menuItem4 = new ToolStripMenuItem();
			this.grid1 = new BraraRen.MyContral.MyDataGridView();
			this.contextMenuStrip1.Items.Add(this.menuItem1);
			this.contextMenuStrip1.Items.Add(this.toolStripSeparator1);
			this.contextMenuStrip1.Items.Add(this.menuItem2);
			this.tabControl1.TabPages.Add(this.tabPage1);
			this.tabControl1.TabPages.Add(this.tabPage2);
			this.tabControl1.TabPages.Add(this.tabPage3);
			this.tabControl1.TabPages.Add(this.tabPage4);
			this.contextMenuStrip1.Items.Add(this.menuItem3);
			this.contextMenuStrip1.Items.Add(this.toolStripSeparator2);
			this.contextMenuStrip1.Items.Add(this.menuItem4);
			this.label1.AutoSize = true;
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControl1.Height = 160;
			this.mergeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.mergeView1, this.tabControl1, this.panel3, this.panel2, this.panel1 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.button3.SetBounds(170, 8, 75, 25);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.button3 });
			this.dateRange1.SetBounds(8, 8, 120, 21);
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.dateRange1 });
			this.mergeView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.mergeView2 });
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Height = 38;
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel4 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1 });
			this.mergeView3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] { this.mergeView3 });
			this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPage4.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid1 });
			this.button1.Text = "退出";
			this.button1.Click += this.Close_Click;
			this.Text = "按检查查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
