namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;

    partial class FrmSmsD
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.btnSearch = new ToolStripButton("查询"); this.toolStripSeparator1 = new ToolStripSeparator(); this.btnDel = new ToolStripButton("删除");
            this.btnExcel = new ToolStripButton("导出Excel"); this.toolStripSeparator2 = new ToolStripSeparator(); this.btnClose = new ToolStripButton("退出"); this.btnRefresh = new ToolStripButton("刷新");
            this.splitContainer1 = new SplitContainer(); this.my_Grd = new MyC1FlexGrid(); this.my_Grd2 = new MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnSearch, this.btnRefresh, this.toolStripSeparator1, this.btnDel, this.btnExcel, this.toolStripSeparator2, this.btnClose });
            this.btnSearch.Click += (s, e) => MyC1GridClass.C1GridQueryCs(this.responseBindingSource, this.my_Grd);
            this.btnRefresh.Click += (s, e) => this.responseBindingSource.RemoveFilter();
            this.btnDel.Click += new System.EventHandler(this.DeleteEntry);
            this.Load += (s, e) => this.LoadBook();
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.my_Grd.Dock = DockStyle.Fill; this.my_Grd.DataSource = this.responseBindingSource;
            this.my_Grd2.Dock = DockStyle.Fill; this.my_Grd2.DataSource = this.selfreportBindingSource;
            this.splitContainer1.Dock = DockStyle.Fill; this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.Panel1.Controls.Add(this.my_Grd); this.splitContainer1.Panel2.Controls.Add(this.my_Grd2);
            this.ClientSize = new Size(720, 460);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.toolStrip1 });
            this.Text = "通讯录";
        }
    }
}
