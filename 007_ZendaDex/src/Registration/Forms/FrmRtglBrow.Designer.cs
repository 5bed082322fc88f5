namespace ZendaDex.Frm3Rtgl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmRtglBrow
    {
        private void InitializeComponent()
        {
            this.toolStrip2 = new ToolStrip(); this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel(); this.panel3 = new global::Windows.Forms.Panel(); this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("儿童建档"); this.toolStripButton2 = new ToolStripButton("新生儿家庭访视"); this.toolStripButton3 = new ToolStripButton("儿童健康检查");
            this.toolStripButton4 = new ToolStripButton("儿童体检记录"); this.toolStripButton5 = new ToolStripButton("计划免疫"); this.toolStripButton6 = new ToolStripButton("退出");
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripSeparator2 = new ToolStripSeparator();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripSeparator2, this.toolStripButton6 });
            foreach (ToolStripItem b in this.toolStrip1.Items) if (b is ToolStripButton && b != this.toolStripButton6) b.Click += new System.EventHandler(this.ToolButton_Click);
            this.toolStripButton6.Click += new System.EventHandler(this.ExitButton_Click);
            this.toolStrip2.Dock = DockStyle.Bottom;
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Theme = new Zn.DockTheme.PlainTheme();
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Text = "儿童管理";
            this.panel3.Controls.Add(this.dockPanel1);
            this.Controls.AddRange(new Control[] { this.panel3, this.toolStrip1, this.toolStrip2 });
            this.ClientSize = new Size(1000, 680);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "儿童管理";
            this.ResumeLayout(false);
        }
    }
}
