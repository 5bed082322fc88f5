namespace ZendaDex.Frm3Rtgl
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using valvalio.MyClass;
    using BraraRen.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using ZendaDex.Logic;
    using System.Drawing;

    partial class FrmSqRtsfjl3Brow
    {
        private void InitializeComponent()
        {
            this.panelHead = new TorbeTro.MyControl.MyPanel(); this.splitContainer_mian = new MyDataGridView(); this.toolStripMain = new ToolStrip(); this.tsbNew = new ToolStripButton();
            this.tsbEdit = new ToolStripButton(); this.tsbDelete = new ToolStripButton(); this.tslbName = new ToolStripDropDownButton(); this.姓名OToolStripMenuItem = new ToolStripMenuItem();
            this.受侵害人员姓名ToolStripMenuItem = new ToolStripMenuItem(); this.tsbRefresh = new ToolStripButton(); this.toolStripSeparator8 = new ToolStripSeparator(); this.statusStripMain = new StatusStrip();
            this.tslRowCount = new ToolStripStatusLabel();
            this.SuspendLayout();
            this.tslbName.DropDownItems.AddRange(new ToolStripItem[] { this.姓名OToolStripMenuItem, this.受侵害人员姓名ToolStripMenuItem });
            this.toolStripMain.Items.AddRange(new ToolStripItem[] { this.tsbNew, this.tsbEdit, this.tsbDelete, this.tsbRefresh, this.toolStripSeparator8, this.tslbName });
            this.statusStripMain.Items.AddRange(new ToolStripItem[] { this.tslRowCount });
            this.tsbNew.Text = "新增"; this.tsbEdit.Text = "修改"; this.tsbDelete.Text = "删除"; this.tsbRefresh.Text = "刷新";
            this.tslbName.Text = "查询"; this.姓名OToolStripMenuItem.Text = "姓名"; this.受侵害人员姓名ToolStripMenuItem.Text = "检查日期"; this.tslRowCount.Text = "";
            this.splitContainer_mian.AllowUserToAddRows = false; this.splitContainer_mian.ReadOnly = true; this.splitContainer_mian.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panelHead.Controls.Add(this.splitContainer_mian);
            this.splitContainer_mian.Dock = DockStyle.Fill;
            this.panelHead.Dock = DockStyle.Fill;
            this.toolStripMain.Dock = DockStyle.Top;
            this.statusStripMain.Dock = DockStyle.Bottom;
            this.tsbNew.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbEdit.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbDelete.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbRefresh.Click += new System.EventHandler(this.ActionButton_Click);
            this.Load += new System.EventHandler(this.ActionButton_Click);
            this.splitContainer_mian.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridview_mian_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.panelHead, this.toolStripMain, this.statusStripMain });
            this.ClientSize = new Size(900, 560);
            this.Text = "儿童体检记录";
            this.ResumeLayout(false);
        }
    }
}
