using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace IxleRen.Frm
{
    partial class FrmFymSetBrow
    {
        private void InitializeComponent()
        {
            this.panel = new TorbeTro.MyControl.MyPanel();
            this.toolStrip = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.flexGrid = new MyC1FlexGrid();
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
            this.toolStripButton1.Text = "关闭";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton7.Text = "toolStripButton7";
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Height = 36;
            this.Text = "日常用药全拼编辑窗口";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip);
            this.toolStripButton1.Click += BtnClose_Click;
            this.toolStripButton2.Click += BtnHelp_Click;
        }
    }
}
