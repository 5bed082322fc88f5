namespace TorbeTro.NorbeNor.Frm
{
    using System.Windows.Forms;

    partial class FrmReportDesigner
    {
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip(); this.openFileDialog1 = new OpenFileDialog(); this.axGRDesigner1 = new AxgrdesLib.AxGRDesigner();
            this.toolStripMenuItem1 = new ToolStripMenuItem("文件"); this.toolStripMenuItem2 = new ToolStripMenuItem("打开"); this.toolStripMenuItem3 = new ToolStripMenuItem("保存"); this.toolStripMenuItem4 = new ToolStripMenuItem("关闭");
            this.toolStripMenuItem5 = new ToolStripMenuItem("视图"); this.toolStripMenuItem6 = new ToolStripMenuItem("垂直显示父区域"); this.toolStripMenuItem7 = new ToolStripMenuItem("水平显示父区域");
            this.toolStripMenuItem8 = new ToolStripMenuItem("使用窗体UI"); this.toolStripMenuItem9 = new ToolStripMenuItem("不使用窗体UI"); this.toolStripMenuItem10 = new ToolStripMenuItem("使用本机UI"); this.toolStripMenuItem11 = new ToolStripMenuItem("不使用本机UI");
            this.toolStripMenuItem12 = new ToolStripMenuItem("插入"); this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripSeparator2 = new ToolStripSeparator();
            ToolStripMenuItem[] ins = { this.toolStripMenuItem13 = new ToolStripMenuItem(), this.toolStripMenuItem14 = new ToolStripMenuItem(), this.toolStripMenuItem15 = new ToolStripMenuItem(), this.toolStripMenuItem16 = new ToolStripMenuItem(),
                this.toolStripMenuItem17 = new ToolStripMenuItem(), this.toolStripMenuItem18 = new ToolStripMenuItem(), this.toolStripMenuItem19 = new ToolStripMenuItem(), this.toolStripMenuItem20 = new ToolStripMenuItem() };
            System.EventHandler[] h = { this.InsertControl1_Click, this.InsertControl2_Click, this.InsertControl3_Click, this.InsertControl4_Click, this.InsertControl5_Click, this.InsertControl6_Click, this.InsertControl7_Click, this.InsertControl8_Click };
            for (int i = 0; i < 8; i++) { ins[i].Text = "控件" + (i + 1); ins[i].Click += h[i]; }
            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripSeparator1, this.toolStripMenuItem4 });
            this.toolStripMenuItem5.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripSeparator2, this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11 });
            this.toolStripMenuItem12.DropDownItems.AddRange(ins);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem5, this.toolStripMenuItem12 });
            this.toolStripMenuItem2.Click += (s, e) => { this.openFileDialog1.Filter = "报表|*.grf"; if (this.openFileDialog1.ShowDialog() == DialogResult.OK && this.report.LoadFromFile(this.openFileDialog1.FileName)) this.axGRDesigner1.Report = this.report; };
            System.EventHandler save = (s, e) => { this.axGRDesigner1.Post(); this.report.SaveToFile(this.reportFile); };
            this.toolStripMenuItem3.Click += save; this.axGRDesigner1.SaveReport += save;
            this.toolStripMenuItem4.Click += new System.EventHandler(this.CloseMenuItem_Click);
            this.toolStripMenuItem6.Click += new System.EventHandler(this.VerticalLayoutMenuItem_Click);
            this.toolStripMenuItem7.Click += new System.EventHandler(this.HorizontalLayoutMenuItem_Click);
            this.toolStripMenuItem8.Click += new System.EventHandler(this.FormUIOnMenuItem_Click);
            this.toolStripMenuItem9.Click += new System.EventHandler(this.FormUIOffMenuItem_Click);
            this.toolStripMenuItem10.Click += new System.EventHandler(this.NativeUIOnMenuItem_Click);
            this.toolStripMenuItem11.Click += new System.EventHandler(this.NativeUIOffMenuItem_Click);
            this.axGRDesigner1.Dock = DockStyle.Fill; this.axGRDesigner1.Report = this.report;
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Controls.AddRange(new Control[] { this.axGRDesigner1, this.menuStrip1 });
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "报表设计 - " + this.reportFile;
        }
    }
}
