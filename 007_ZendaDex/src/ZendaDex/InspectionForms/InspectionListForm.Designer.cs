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

    partial class InspectionListForm
    {
        private void InitializeComponent()
        {
            this.panel_head = new TorbeTro.MyControl.MyPanel(); this.gridview_mian = new MyDataGridView(); this.toolStripMain = new ToolStrip(); this.tsbNew = new ToolStripButton();
            this.tsbEdit = new ToolStripButton(); this.tsbDelete = new ToolStripButton(); this.tslbName = new ToolStripDropDownButton(); this.fnameToolStripMenuItem = new ToolStripMenuItem();
            this.exmToolStripMenuItem = new ToolStripMenuItem(); this.tsbRefresh = new ToolStripButton(); this.toolStripSeparator2 = new ToolStripSeparator(); this.tscbxCXFW = new ToolStripComboBox();
            this.toolStripLabel1 = new ToolStripLabel(); this.dcbDc = new ToolStripButton(); this.tsbClose = new ToolStripButton(); this.tstxt_CondValue = new ToolStripTextBox();
            this.toolStripLabel2 = new ToolStripLabel(); this.toolStripSeparator3 = new ToolStripSeparator(); this.statusStripMain = new StatusStrip(); this.tslRowCount = new ToolStripStatusLabel();
            this.SuspendLayout();
            this.tslbName.DropDownItems.AddRange(new ToolStripItem[] { this.fnameToolStripMenuItem, this.exmToolStripMenuItem });
            this.toolStripMain.Items.AddRange(new ToolStripItem[] { this.tsbNew, this.tsbEdit, this.tsbDelete, this.tsbRefresh, this.toolStripSeparator2, this.toolStripLabel1, this.tscbxCXFW, this.tslbName, this.toolStripLabel2, this.tstxt_CondValue, this.toolStripSeparator3, this.dcbDc, this.tsbClose });
            this.statusStripMain.Items.AddRange(new ToolStripItem[] { this.tslRowCount });
            this.tsbNew.Text = "新增"; this.tsbEdit.Text = "修改"; this.tsbDelete.Text = "删除"; this.tsbRefresh.Text = "刷新";
            this.dcbDc.Text = "导出"; this.tsbClose.Text = "退出"; this.tslbName.Text = "查询"; this.fnameToolStripMenuItem.Text = "姓名";
            this.exmToolStripMenuItem.Text = "健康代码"; this.toolStripLabel1.Text = "范围"; this.toolStripLabel2.Text = "内容"; this.tslRowCount.Text = "";
            this.gridview_mian.AllowUserToAddRows = false; this.gridview_mian.ReadOnly = true; this.gridview_mian.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panel_head.Controls.Add(this.gridview_mian);
            this.gridview_mian.Dock = DockStyle.Fill;
            this.panel_head.Dock = DockStyle.Fill;
            this.toolStripMain.Dock = DockStyle.Top;
            this.statusStripMain.Dock = DockStyle.Bottom;
            this.tsbNew.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbEdit.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbDelete.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbRefresh.Click += new System.EventHandler(this.ActionButton_Click);
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            this.fnameToolStripMenuItem.Click += new System.EventHandler(this.QueryField_Click);
            this.exmToolStripMenuItem.Click += new System.EventHandler(this.QueryField_Click);
            this.tstxt_CondValue.TextChanged += new System.EventHandler(this.ActionButton_Click);
            this.Load += new System.EventHandler(this.ActionButton_Click);
            this.gridview_mian.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.gridview_mian_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.panel_head, this.toolStripMain, this.statusStripMain });
            this.ClientSize = new Size(900, 560);
            this.Text = "健康处方";
            this.ResumeLayout(false);
        }
    }
}
