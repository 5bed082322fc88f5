using System;
using System.Data;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
	partial class Frm儿童剂量计算公式管理
	{
		private void InitializeComponent()
		{
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.toolStrip1.Items.Add(this.toolStripButton4);
			this.toolStrip1.Items.Add(this.toolStripButton5);
			this.toolStrip1.Items.Add(this.toolStripButton6);
			this.toolStrip1.Items.Add(this.toolStripButton7);
			this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.toolStrip1 });
			this.toolStripButton1.Text = "刷新";
			this.toolStripButton1.Click += this.RefreshButton_Click;
			this.toolStripButton2.Text = "退出";
			this.toolStripButton2.Click += this.CloseButton_Click;
			this.toolStripButton3.Text = "帮助";
			this.toolStripButton3.Click += this.HelpButton_Click;
			this.Text = "儿童剂量计算公式管理";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
