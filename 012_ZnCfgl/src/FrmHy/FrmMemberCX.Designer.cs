using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmHy
{
	partial class FrmMemberCX
	{
		private void InitializeComponent()
		{
			this.txtQuery = new BraraRen.MyContral.TTextBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.c1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.c1FlexGrid3 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.toolStrip1.Items.Add(this.toolStripDropDownButton1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem1);
			this.toolStrip1.Items.Add(this.toolStripSeparator1);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem2);
			this.toolStrip1.Items.Add(this.toolStripSeparator2);
			this.toolStripDropDownButton1.DropDownItems.Add(this.toolStripMenuItem3);
			this.label1.AutoSize = true;
			this.btnQuery.Text = "查询";
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtQuery.SetBounds(8, 8, 110, 21);
			this.label1.SetBounds(124, 8, 70, 21);
			this.btnQuery.SetBounds(200, 8, 75, 25);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1, this.txtQuery, this.label1, this.btnQuery });
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer2 });
			this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid1 });
			this.c1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.splitContainer2.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid2, this.panel1 });
			this.c1FlexGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid3 });
			this.toolStripButton3.Text = "刷新";
			this.toolStripButton3.Click += this.toolStrip1_btRefresh;
			this.txtQuery.KeyDown += (s, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Enter) this.txtQuery_EnterPressed(s, e); };
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.btnClose_Click;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.toolStripBtnhelp_Click;
			this.Text = "会员查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
