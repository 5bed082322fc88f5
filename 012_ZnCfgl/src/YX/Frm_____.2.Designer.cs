using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;
using TorbeTro.SelteVia;

namespace ZnCfgl.YX
{
	partial class Frm营销员浏览
	{
		private void InitializeComponent()
		{
			this.btnSearch = new TorbeTro.MyControl.MyButtonPelmenia();
			this.lblLogInputId = new System.Windows.Forms.Label();
			this.txtName = new BraraRen.MyContral.TTextBoxEx();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.flexgrid = new TorbeTro.MyControl.MyC1FlexGrid();
			this.label2 = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.flexgrid_fzxx = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip2.Items.Add(this.toolStripButton1);
			this.toolStrip2.Items.Add(this.toolStripButton2);
			this.toolStrip2.Items.Add(this.toolStripButton3);
			this.toolStrip2.Items.Add(this.toolStripButton4);
			this.toolStrip2.Items.Add(this.toolStripDropDownButton1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem1);
			this.toolStrip2.Items.Add(this.toolStripSeparator1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem2);
			this.toolStrip2.Items.Add(this.toolStripSeparator2);
			this.toolStrip2.Items.Add(this.toolStripDropDownButton2);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem3);
			this.toolStrip2.Items.Add(this.toolStripSeparator3);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem4);
			this.toolStrip2.Items.Add(this.toolStripSeparator4);
			this.toolStripDropDownButton2.DropDownItems.Add(this.toolStripMenuItem5);
			this.btnSearch.Text = "查询";
			this.lblLogInputId.AutoSize = true;
			this.label2.AutoSize = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitContainer1.Height = 160;
			this.flexgrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.SetBounds(8, 8, 75, 25);
			this.lblLogInputId.SetBounds(89, 8, 70, 21);
			this.txtName.SetBounds(165, 8, 110, 21);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexgrid, this.splitContainer1, this.toolStrip2, this.panel5, this.panel3, this.btnSearch, this.lblLogInputId, this.txtName });
			this.label2.SetBounds(8, 8, 70, 21);
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2 });
			this.flexgrid_fzxx.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 38;
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Height = 38;
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexgrid_fzxx, this.groupBox3, this.groupBox1 });
			this.btnSearch.Click += this.btnSearch_Click;
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.closeButton_Click;
			this.Text = "营销员";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
