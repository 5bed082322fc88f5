namespace ZendaDex.FnbjForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using ZendaDex.Logic;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class FrmSqFnchfsBrow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView(); this.toolStripMenuItem1 = new ToolStripMenuItem(); this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem(); this.toolStrip1 = new ToolStrip(); this.btnNewRecord = new ToolStripButton(); this.btnAlter = new ToolStripButton();
            this.btnDelete = new ToolStripButton(); this.toolStripSeparator4 = new ToolStripSeparator(); this.tsbSet = new ToolStripDropDownButton(); this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem(); this.tsbClose = new ToolStripDropDownButton(); this.toolStripMenuItem5 = new ToolStripMenuItem(); this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripMenuItem7 = new ToolStripMenuItem(); this.btnOutput = new ToolStripButton();
            this.SuspendLayout();
            this.tsbSet.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator6, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripSeparator4, this.toolStripMenuItem5, this.toolStripMenuItem7 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnNewRecord, this.btnAlter, this.btnDelete, this.btnOutput, this.tsbSet, this.toolStripSeparator5, this.tsbClose });
            this.btnNewRecord.Text = "新增"; this.btnAlter.Text = "修改"; this.btnDelete.Text = "删除"; this.btnOutput.Text = "导出";
            this.tsbSet.Text = "设置"; this.tsbClose.Text = "退出"; this.toolStripMenuItem1.Text = "列宽设置"; this.toolStripMenuItem2.Text = "字体设置";
            this.toolStripSeparator6.Text = "恢复默认"; this.toolStripMenuItem3.Text = "刷新"; this.toolStripMenuItem4.Text = ""; this.toolStripSeparator4.Text = "";
            this.myDataGridView1.AllowUserToAddRows = false; this.myDataGridView1.ReadOnly = true; this.myDataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panel1.Controls.Add(this.myDataGridView1);
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Fill;
            this.toolStrip1.Dock = DockStyle.Top;
            this.btnNewRecord.Click += new System.EventHandler(this.btnNew_Click);
            this.btnAlter.Click += new System.EventHandler(this.btnAlter_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            this.Load += new System.EventHandler(this.FrmSqFnchfsBrow_Load);
            this.myDataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.myDataGridView1_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1 });
            this.ClientSize = new Size(900, 560);
            this.Text = "产后访视";
            this.ResumeLayout(false);
        }
    }
}
