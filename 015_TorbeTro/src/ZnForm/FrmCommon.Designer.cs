namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.MyDataConnection;
    using TorbeTro.SelteVia;

    partial class FrmCommon
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.textBox1 = new TextBox(); this.toolStrip1 = new ToolStrip(); this.splitContainer1 = new SplitContainer(); this.grid = new MyC1FlexGrid();
            this.toolStripButton1 = new ToolStripButton("执行"); this.toolStripButton2 = new ToolStripButton("清除"); this.toolStripButton3 = new ToolStripButton("导出Excel"); this.toolStripButton4 = new ToolStripButton("关闭");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4 });
            this.toolStripButton1.Click += (s, e) => { this.dataTable = RunSqlCommon.GetDataTableSql(this.textBox1.Text); this.grid.DataSource = this.dataTable; };
            this.toolStripButton2.Click += (s, e) => this.textBox1.Clear();
            this.toolStripButton3.Click += (s, e) => MyC1GridClass.C1GridToExcel(this.grid);
            this.toolStripButton4.Click += new System.EventHandler(this.ButtonClose_Click);
            this.textBox1.Multiline = true; this.textBox1.ScrollBars = ScrollBars.Vertical; this.textBox1.Dock = DockStyle.Fill;
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.Add(this.textBox1);
            this.grid.Dock = DockStyle.Fill; this.grid.AllowEditing = false;
            this.splitContainer1.Dock = DockStyle.Fill; this.splitContainer1.Orientation = Orientation.Horizontal; this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.Panel1.Controls.Add(this.panel1); this.splitContainer1.Panel2.Controls.Add(this.grid);
            this.ClientSize = new Size(720, 480);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.toolStrip1 });
            this.Text = "SQL查询";
            this.FormClosing += new FormClosingEventHandler(this.FrmCommon_FormClosing);
        }
    }
}
