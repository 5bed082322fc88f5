namespace ZendaDex.FnbjForms
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmFnglBrow
    {
        private ToolStripButton toolStripButton9;

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel(); this.panel1 = new global::Windows.Forms.Panel(); this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("妇女基本信息"); this.toolStripButton2 = new ToolStripButton("第1次产前随访"); this.toolStripButton3 = new ToolStripButton("第2-5次产前随访");
            this.toolStripButton4 = new ToolStripButton("分娩记录"); this.toolStripButton5 = new ToolStripButton("产后访视"); this.toolStripButton6 = new ToolStripButton("出生医学证明");
            this.toolStripButton7 = new ToolStripButton("分期保健"); this.toolStripButton8 = new ToolStripButton("退出");
            this.toolStripButton9 = new ToolStripButton("妇女病普查");
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripSeparator2 = new ToolStripSeparator(); this.toolStripSeparator3 = new ToolStripSeparator();
            this.SuspendLayout();
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripSeparator2, this.toolStripButton6, this.toolStripButton7, this.toolStripButton9, this.toolStripSeparator3, this.toolStripButton8 });
            foreach (ToolStripItem b in this.toolStrip2.Items) if (b is ToolStripButton && b != this.toolStripButton8) b.Click += new System.EventHandler(this.ToolButton_Click);
            this.toolStripButton8.Click += new System.EventHandler(this.FrmFnglBrow_FormClosed);
            this.toolStrip1.Dock = DockStyle.Bottom;
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingWindow;
            this.dockPanel1.Theme = new Zn.DockTheme.PlainTheme();
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Text = "妇女管理";
            this.panel1.Controls.Add(this.dockPanel1);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip2, this.toolStrip1 });
            this.ClientSize = new Size(1000, 680);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "妇女管理";
            this.ResumeLayout(false);
        }
    }
}
