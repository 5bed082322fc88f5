namespace ZendaDex.Frm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmGrdaxxBrow
    {
        private void InitializeComponent()
        {
            this.toolStrip2 = new ToolStrip(); this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel(); this.panel3 = new global::Windows.Forms.Panel(); this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("计划免疫"); this.toolStripButton2 = new ToolStripButton("新生儿访视"); this.toolStripButton3 = new ToolStripButton("儿童健康检查");
            this.toolStripButton4 = new ToolStripButton("儿童体检"); this.toolStripButton5 = new ToolStripButton("第1次产前随访"); this.toolStripButton6 = new ToolStripButton("第2-5次产前随访");
            this.toolStripButton7 = new ToolStripButton("分娩记录"); this.toolStripButton8 = new ToolStripButton("产后访视"); this.toolStripButton9 = new ToolStripButton("高血压");
            this.toolStripButton10 = new ToolStripButton("糖尿病"); this.toolStripButton11 = new ToolStripButton("健康处方"); this.toolStripButton12 = new ToolStripButton("退出");
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripSeparator2 = new ToolStripSeparator(); this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator(); this.toolStripSeparator5 = new ToolStripSeparator(); this.toolStripSeparator6 = new ToolStripSeparator();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton2, this.toolStripSeparator2, this.toolStripButton3, this.toolStripButton4,
                this.toolStripSeparator3, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7, this.toolStripButton8, this.toolStripSeparator4, this.toolStripButton9, this.toolStripButton10,
                this.toolStripSeparator5, this.toolStripButton11, this.toolStripSeparator6, this.toolStripButton12 });
            foreach (ToolStripItem b in this.toolStrip1.Items) if (b is ToolStripButton && b != this.toolStripButton12) b.Click += new System.EventHandler(this.ToolButton_Click);
            this.toolStripButton12.Click += new System.EventHandler(this.ExitButton_Click);
            this.toolStrip2.Dock = DockStyle.Bottom;
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Theme = new Zn.DockTheme.PlainTheme();
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Text = "个人档案";
            this.panel3.Controls.Add(this.dockPanel1);
            this.Controls.AddRange(new Control[] { this.panel3, this.toolStrip1, this.toolStrip2 });
            this.ClientSize = new Size(1000, 680);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "个人档案";
            this.ResumeLayout(false);
        }
    }
}
