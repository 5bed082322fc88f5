namespace ZendaDex.InspectionForms
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Data;
    using valvalio.MyContral;
    using BraraRen.MyContral;
    using valvalio.MyClass;
    using TorbeTro.SelteVia;
    using ZendaDex.Logic;
    using WeifenLuo.WinFormsUI.Docking;
    using System.Drawing;

    partial class ReviewListForm
    {
        private void InitializeComponent()
        {
            this.panel_head = new TorbeTro.MyControl.MyPanel(); this.gridview_mian = new MyDataGridView(); this.检查单位ToolStripMenuItem = new ToolStripMenuItem(); this.toolStripSeparator3 = new ToolStripSeparator();
            this.JkdmToolStripMenuItem = new ToolStripMenuItem(); this.toolStripMain = new ToolStrip(); this.tsbNew = new ToolStripButton(); this.tsbEdit = new ToolStripButton();
            this.tsbDelete = new ToolStripButton(); this.tslbName = new ToolStripDropDownButton(); this.fnameToolStripMenuItem = new ToolStripMenuItem(); this.toolStripSeparator1 = new ToolStripSeparator();
            this.exmToolStripMenuItem = new ToolStripMenuItem(); this.tsbRefresh = new ToolStripButton(); this.tsbClose = new ToolStripButton();
            this.SuspendLayout();
            this.tslbName.DropDownItems.AddRange(new ToolStripItem[] { this.检查单位ToolStripMenuItem, this.JkdmToolStripMenuItem, this.toolStripSeparator3, this.fnameToolStripMenuItem, this.exmToolStripMenuItem });
            this.toolStripMain.Items.AddRange(new ToolStripItem[] { this.tsbNew, this.tsbEdit, this.tsbDelete, this.tsbRefresh, this.toolStripSeparator1, this.tslbName, this.tsbClose });
            this.tsbNew.Text = "新增"; this.tsbEdit.Text = "修改"; this.tsbDelete.Text = "删除"; this.tsbRefresh.Text = "刷新";
            this.tsbClose.Text = "退出"; this.tslbName.Text = "查询"; this.检查单位ToolStripMenuItem.Text = "活动地点"; this.JkdmToolStripMenuItem.Text = "活动主题";
            this.fnameToolStripMenuItem.Text = "活动形式"; this.exmToolStripMenuItem.Text = "记录人";
            this.gridview_mian.AllowUserToAddRows = false; this.gridview_mian.ReadOnly = true; this.gridview_mian.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panel_head.Controls.Add(this.gridview_mian);
            this.gridview_mian.Dock = DockStyle.Fill;
            this.panel_head.Dock = DockStyle.Fill;
            this.toolStripMain.Dock = DockStyle.Top;
            this.tsbNew.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbEdit.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbDelete.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            this.Load += new System.EventHandler(this.tsbRefresh_Click);
            this.gridview_mian.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DataGridView_Mian_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.panel_head, this.toolStripMain });
            this.ClientSize = new Size(900, 560);
            this.Text = "健康教育";
            this.ResumeLayout(false);
        }
    }
}
