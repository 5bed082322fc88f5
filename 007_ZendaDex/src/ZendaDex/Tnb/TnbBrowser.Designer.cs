namespace ZendaDex.Tnb
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class TnbBrowser
    {
        private void InitializeComponent()
        {
            this.dgvMain = new BraraRen.MyContral.MyDataGridView(); this.splitContainer1 = new SplitContainer(); this.splitContainer2 = new SplitContainer(); this.panelQuery = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label(); this.cboQuery = new TorbeTro.MyControl.MyComboBox(); this.btnQuery = new Button(); this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new Label(); this.label3 = new Label(); this.txtQuery = new TextBox(); this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.label4 = new Label(); this.panel4 = new TorbeTro.MyControl.MyPanel(); this.label5 = new Label(); this.label6 = new Label();
            this.numStart = new valvalio.MyContral.MyNumericUpDown(); this.button1 = new Button(); this.numEnd = new valvalio.MyContral.MyNumericUpDown(); this.button2 = new Button();
            this.statusStrip1 = new StatusStrip(); this.lblStatus = new ToolStripStatusLabel(); this.splitContainer3 = new SplitContainer(); this.splitContainer4 = new SplitContainer();
            this.toolStrip1 = new ToolStrip(); this.toolStripLabel1 = new ToolStripLabel(); this.toolStripButton1 = new ToolStripButton(); this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton(); this.toolStrip2 = new ToolStrip(); this.toolStripLabel2 = new ToolStripLabel(); this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton(); this.toolStripButton6 = new ToolStripButton(); this.dgvDetail1 = new BraraRen.MyContral.MyDataGridView(); this.dgvDetail2 = new BraraRen.MyContral.MyDataGridView();
            this.toolStripMain = new ToolStrip(); this.toolStripButton7 = new ToolStripButton(); this.toolStripButton8 = new ToolStripButton(); this.toolStripButton9 = new ToolStripButton();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton(); this.toolStripMenuItem1 = new ToolStripMenuItem(); this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripButton10 = new ToolStripButton(); this.toolStripDropDownButton2 = new ToolStripDropDownButton(); this.toolStripMenuItem3 = new ToolStripMenuItem(); this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.SuspendLayout();
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem3, this.toolStripMenuItem4 });
            this.toolStripMain.Items.AddRange(new ToolStripItem[] { this.toolStripDropDownButton1, this.toolStripDropDownButton2, this.toolStripSeparator1, this.toolStripButton1, this.toolStripButton9, this.toolStripSeparator2, this.toolStripButton2 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripLabel1, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripLabel2, this.toolStripButton6, this.toolStripButton7, this.toolStripButton8, this.toolStripButton10 });
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.lblStatus });
            this.label1.Text = "姓名"; this.label2.Text = "年龄"; this.label3.Text = "至"; this.label4.Text = "";
            this.label5.Text = ""; this.label6.Text = ""; this.btnQuery.Text = "查询"; this.button1.Text = "全部";
            this.button2.Text = "关闭"; this.lblStatus.Text = ""; this.toolStripLabel1.Text = "登记卡"; this.toolStripLabel2.Text = "随访记录";
            this.toolStripDropDownButton1.Text = "打印"; this.toolStripDropDownButton2.Text = "导出"; this.toolStripMenuItem1.Text = "打印预览"; this.toolStripMenuItem2.Text = "打印";
            this.toolStripMenuItem3.Text = "导出Excel"; this.toolStripMenuItem4.Text = "导出文本"; this.toolStripButton1.Text = "刷新"; this.toolStripButton2.Text = "关闭";
            this.toolStripButton3.Text = "删除"; this.toolStripButton4.Text = ""; this.toolStripButton5.Text = ""; this.toolStripButton6.Text = "删除";
            this.toolStripButton7.Text = ""; this.toolStripButton8.Text = ""; this.toolStripButton9.Text = ""; this.toolStripButton10.Text = "";
            this.dgvMain.AllowUserToAddRows = false; this.dgvMain.ReadOnly = true; this.dgvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail1.AllowUserToAddRows = false; this.dgvDetail1.ReadOnly = true; this.dgvDetail1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail2.AllowUserToAddRows = false; this.dgvDetail2.ReadOnly = true; this.dgvDetail2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.label1.Location = new Point(10, 12); this.label1.AutoSize = true;
            this.cboQuery.Location = new Point(55, 8);
            this.label2.Location = new Point(200, 12); this.label2.AutoSize = true;
            this.label3.Location = new Point(390, 12); this.label3.AutoSize = true;
            this.txtQuery.Location = new Point(435, 8);
            this.label4.Location = new Point(580, 12); this.label4.AutoSize = true;
            this.label5.Location = new Point(770, 12); this.label5.AutoSize = true;
            this.label6.Location = new Point(10, 42); this.label6.AutoSize = true;
            this.numStart.Location = new Point(55, 38);
            this.numEnd.Location = new Point(200, 38);
            this.btnQuery.Location = new Point(10, 6); this.btnQuery.Size = new Size(85, 28);
            this.button1.Location = new Point(100, 6); this.button1.Size = new Size(85, 28);
            this.button2.Location = new Point(190, 6); this.button2.Size = new Size(85, 28);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.Controls.Add(this.dgvMain);
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer3.Panel1.Controls.Add(this.panel2);
            this.splitContainer4.Panel1.Controls.Add(this.panel3);
            this.splitContainer4.Panel2.Controls.Add(this.panel4);
            this.splitContainer3.Panel2.Controls.Add(this.dgvDetail1);
            this.splitContainer4.Panel2.Controls.Add(this.dgvDetail2);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel3.Controls.Add(this.toolStrip2);
            this.panelQuery.AutoScroll = true;
            this.panelQuery.Controls.AddRange(new Control[] { this.label1, this.cboQuery, this.label2, this.label3, this.txtQuery, this.label4, this.label5, this.label6, this.numStart, this.numEnd });
            this.splitContainer1.Orientation = this.splitContainer2.Orientation = this.splitContainer3.Orientation = this.splitContainer4.Orientation = Orientation.Horizontal;
            this.splitContainer3.SplitterDistance = this.splitContainer4.SplitterDistance = 28; this.splitContainer1.SplitterDistance = 220;
            this.numEnd.Maximum = 150; this.numEnd.Value = 120;
            this.toolStripButton4.Visible = this.toolStripButton5.Visible = this.toolStripButton7.Visible = this.toolStripButton8.Visible = this.toolStripButton9.Visible = this.toolStripButton10.Visible = false;
            this.panelQuery.Dock = DockStyle.Top; this.panelQuery.Height = 40;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer4.Dock = DockStyle.Fill;
            this.dgvMain.Dock = DockStyle.Fill;
            this.dgvDetail1.Dock = DockStyle.Fill;
            this.dgvDetail2.Dock = DockStyle.Fill;
            this.panel2.Dock = DockStyle.Fill;
            this.panel3.Dock = DockStyle.Fill;
            this.panel4.Dock = DockStyle.Top; this.panel4.Height = 0;
            this.toolStripMain.Dock = DockStyle.Top;
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.btnQuery.Click += new System.EventHandler(this.Query_Click);
            this.button1.Click += new System.EventHandler(this.Query_Click);
            this.button2.Click += new System.EventHandler(this.btnClose_Click);
            this.toolStripButton1.Click += new System.EventHandler(this.Query_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.btnClose_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.DetailButton_Click);
            this.toolStripButton6.Click += new System.EventHandler(this.DetailButton_Click);
            this.Load += new System.EventHandler(this.Query_Click);
            this.dgvMain.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvMain_CellMouseClick);
            this.dgvDetail1.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDetail1_CellMouseClick);
            this.dgvDetail2.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dgvDetail2_CellMouseClick);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.panelQuery, this.toolStripMain, this.statusStrip1 });
            this.ClientSize = new Size(960, 640);
            this.Text = "慢病管理";
            ZendaDex.FrmSQ.SqPrint.Wire(this.dgvMain, "prt_SqMbgl", this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4);
            this.ResumeLayout(false);
        }
    }
}
