namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;

    partial class FrmC1表格选择
    {
        private void InitializeComponent()
        {
            this.grid = new MyC1FlexGrid(); this.statusStrip1 = new StatusStrip(); this.statusLabel1 = new ToolStripStatusLabel(); this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("确定"); this.toolStripButton2 = new ToolStripButton("查询"); this.toolStripButton3 = new ToolStripButton("列设置");
            this.toolStripButton4 = new ToolStripButton("导出Excel"); this.toolStripButton5 = new ToolStripButton("关闭");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripButton5.Click += (s, e) => this.Close();
            this.bindingSource.DataSource = this.dataTable;
            this.grid.Dock = DockStyle.Fill; MyC1GridClass.GetC1FlexGrid(this.grid, this.bindingSource, this.tableName);
            this.statusLabel1.Text = "共 " + this.bindingSource.Count + " 条"; this.statusStrip1.Items.Add(this.statusLabel1);
            this.ClientSize = new Size(640, 420);
            this.Controls.AddRange(new Control[] { this.grid, this.toolStrip1, this.statusStrip1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "表格选择";
            this.Shown += new System.EventHandler(this.FrmC1表格选择_Shown);
        }
    }
}
