namespace ZendaDex.EditForms
{
    using System;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class JtgrkmyjzbBrowser
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.Gv = new BraraRen.MyContral.MyDataGridView(); this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton(); this.toolStripButton3 = new ToolStripButton(); this.toolStripDropDownButton1 = new ToolStripDropDownButton(); this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripMenuItem2 = new ToolStripMenuItem(); this.toolStripButton4 = new ToolStripButton();
            this.SuspendLayout();
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripDropDownButton1, this.toolStripButton4 });
            this.toolStripButton1.Text = "新增"; this.toolStripButton2.Text = "修改"; this.toolStripButton3.Text = "删除"; this.toolStripDropDownButton1.Text = "打印";
            this.toolStripMenuItem1.Text = "打印预览"; this.toolStripMenuItem2.Text = "打印"; this.toolStripButton4.Text = "退出";
            this.Gv.AllowUserToAddRows = false; this.Gv.ReadOnly = true; this.Gv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.panel1.Controls.Add(this.Gv);
            this.Gv.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Fill;
            this.toolStrip1.Dock = DockStyle.Top;
            this.toolStripButton1.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton4.Click += new System.EventHandler(this.tsbClose_Click);
            this.Load += new System.EventHandler(this.tsbRefresh_Click);
            this.Gv.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.Gv_CellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1 });
            this.ClientSize = new Size(900, 560);
            this.Text = "计划免疫接种卡";
            ZendaDex.FrmSQ.SqPrint.Wire(this.Gv, "prt_SqJzk", this.toolStripMenuItem1, this.toolStripMenuItem2);
            this.ResumeLayout(false);
        }
    }
}
