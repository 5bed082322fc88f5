using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmHy
{
	partial class FrmMemberManagementSet
	{
		private void InitializeComponent()
		{
			this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1 = new System.Windows.Forms.Label();
			this.txtQuery = new BraraRen.MyContral.TTextBoxEx();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.label2 = new System.Windows.Forms.Label();
			this.contextMenuStrip1.Items.Add(this.toolStripMenuItem1);
			this.contextMenuStrip1.Items.Add(this.toolStripMenuItem2);
			this.contextMenuStrip1.Items.Add(this.toolStripSeparator1);
			this.contextMenuStrip1.Items.Add(this.toolStripMenuItem3);
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.toolStrip1.Items.Add(this.toolStripButton4);
			this.toolStrip1.Items.Add(this.toolStripButton5);
			this.toolStrip1.Items.Add(this.toolStripButton6);
			this.toolStrip1.Items.Add(this.toolStripButton7);
			this.toolStrip1.Items.Add(this.toolStripButton8);
			this.toolStrip1.Items.Add(this.toolStripDropDownButton1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem4);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem5);
			this.toolStrip1.Items.Add(this.toolStripSeparator2);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem6);
			this.btnQuery.Text = "查询";
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnQuery.SetBounds(8, 8, 75, 25);
			this.label1.SetBounds(89, 8, 70, 21);
			this.txtQuery.SetBounds(165, 8, 110, 21);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid1, this.toolStrip1, this.panel1, this.myPanel1, this.btnQuery, this.label1, this.txtQuery });
			this.label2.SetBounds(8, 8, 70, 21);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2 });
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.btnClose_Click;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.toolStripBtnhelp_Click;
			this.Text = "会员资料";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
