namespace ZendaDex.Tnb
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class FrmGxyBrow
    {
        private void InitializeComponent()
        {
            this.dgvMain = new BraraRen.MyContral.MyDataGridView(); this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer(); this.dgvDetail1 = new BraraRen.MyContral.MyDataGridView(); this.dgvDetail2 = new BraraRen.MyContral.MyDataGridView(); this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton(); this.toolStripButton2 = new ToolStripButton(); this.toolStripLabel1 = new ToolStripLabel(); this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator(); this.toolStripSeparator3 = new ToolStripSeparator(); this.toolStrip2 = new ToolStrip(); this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripButton3 = new ToolStripButton(); this.toolStripButton4 = new ToolStripButton(); this.toolStripSeparator4 = new ToolStripSeparator(); this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStrip3 = new ToolStrip(); this.toolStripLabel3 = new ToolStripLabel(); this.toolStripButton5 = new ToolStripButton(); this.toolStripButton6 = new ToolStripButton();
            this.toolStripSeparator6 = new ToolStripSeparator(); this.toolStripSeparator7 = new ToolStripSeparator(); this.toolStripButton7 = new ToolStripButton(); this.toolStripButton8 = new ToolStripButton();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton(); this.toolStripMenuItem1 = new ToolStripMenuItem(); this.toolStripSeparator8 = new ToolStripSeparator(); this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripButton9 = new ToolStripButton(); this.tscboQuery = new ToolStripComboBox(); this.tstxtQuery = new ToolStripTextBox(); this.toolStripButton10 = new ToolStripButton();
            this.toolStripButton11 = new ToolStripButton(); this.toolStripButton12 = new ToolStripButton(); this.toolStripButton13 = new ToolStripButton();
            this.SuspendLayout();
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator8, this.toolStripMenuItem2 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripSeparator1, this.tscboQuery, this.tstxtQuery, this.toolStripButton9, this.toolStripSeparator2, this.toolStripDropDownButton1, this.toolStripSeparator3, this.toolStripButton1, this.toolStripButton10, this.toolStripButton11, this.toolStripButton2 });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripLabel2, this.toolStripSeparator4, this.toolStripButton3, this.toolStripButton4, this.toolStripButton7, this.toolStripSeparator5, this.toolStripButton12 });
            this.toolStrip3.Items.AddRange(new ToolStripItem[] { this.toolStripLabel3, this.toolStripSeparator6, this.toolStripButton5, this.toolStripButton6, this.toolStripButton8, this.toolStripSeparator7, this.toolStripButton13 });
            this.toolStripLabel1.Text = "高血压登记"; this.toolStripLabel2.Text = "登记卡"; this.toolStripLabel3.Text = "随访记录"; this.toolStripButton1.Text = "刷新";
            this.toolStripButton2.Text = "关闭"; this.toolStripButton3.Text = "删除"; this.toolStripButton4.Text = ""; this.toolStripButton5.Text = "删除";
            this.toolStripButton6.Text = ""; this.toolStripButton7.Text = ""; this.toolStripButton8.Text = ""; this.toolStripDropDownButton1.Text = "打印";
            this.toolStripMenuItem1.Text = "打印预览"; this.toolStripMenuItem2.Text = "打印"; this.toolStripButton9.Text = "查询"; this.toolStripButton10.Text = "";
            this.toolStripButton11.Text = ""; this.toolStripButton12.Text = ""; this.toolStripButton13.Text = "";
            this.dgvMain.AllowUserToAddRows = false; this.dgvMain.ReadOnly = true; this.dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail1.AllowUserToAddRows = false; this.dgvDetail1.ReadOnly = true; this.dgvDetail1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail2.AllowUserToAddRows = false; this.dgvDetail2.ReadOnly = true; this.dgvDetail2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.splitContainer1.Panel1.Controls.Add(this.dgvMain);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dgvDetail1);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel2.Controls.Add(this.dgvDetail2);
            this.panel2.Controls.Add(this.toolStrip3);
            this.splitContainer1.Orientation = Orientation.Horizontal; this.splitContainer1.SplitterDistance = 240;
            this.dgvDetail1.BringToFront(); this.dgvDetail2.BringToFront();
            this.tscboQuery.Items.AddRange(new object[] { "姓名", "身份代码" });
            this.toolStripButton4.Visible = this.toolStripButton6.Visible = this.toolStripButton7.Visible = this.toolStripButton8.Visible = this.toolStripButton10.Visible = this.toolStripButton11.Visible = this.toolStripButton12.Visible = this.toolStripButton13.Visible = false;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Fill;
            this.panel2.Dock = DockStyle.Fill;
            this.dgvMain.Dock = DockStyle.Fill;
            this.dgvDetail1.Dock = DockStyle.Fill;
            this.dgvDetail2.Dock = DockStyle.Fill;
            this.toolStrip1.Dock = DockStyle.Top;
            this.toolStrip2.Dock = DockStyle.Top;
            this.toolStrip3.Dock = DockStyle.Top;
            this.toolStripButton1.Click += new System.EventHandler(this.btnRefresh_Click);
            this.toolStripButton9.Click += new System.EventHandler(this.btnRefresh_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.tsbClose_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.DetailButton_Click);
            this.toolStripButton5.Click += new System.EventHandler(this.DetailButton_Click);
            this.Load += new System.EventHandler(this.btnRefresh_Click);
            this.toolStripButton10.Click += new System.EventHandler(this.tsbReserved_Click);
            this.toolStripButton11.Click += new System.EventHandler(this.tsbReserved_Click);
            this.toolStripButton12.Click += new System.EventHandler(this.tsbReserved_Click);
            this.toolStripButton13.Click += new System.EventHandler(this.tsbReserved_Click);
            this.dgvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvMain_CellMouseClick);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.toolStrip1 });
            this.ClientSize = new Size(960, 600);
            this.Text = "高血压管理";
            ZendaDex.FrmSQ.SqPrint.Wire(this.dgvMain, "prt_SqMbgl", this.toolStripMenuItem1, this.toolStripMenuItem2);
            this.ResumeLayout(false);
        }
    }
}
