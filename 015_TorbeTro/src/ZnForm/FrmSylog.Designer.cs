namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmSylog
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.btnSearch = new ToolStripButton("查询"); this.btnNew = new ToolStripButton("刷新"); this.btnDel = new ToolStripButton("删除");
            this.btnExcel = new ToolStripButton("导出Excel"); this.btnClose = new ToolStripButton("退出"); this.DateTime = new MyDateTime10(); this.my_Grd = new MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { new ToolStripControlHost(this.DateTime), this.btnSearch, this.btnNew, this.btnDel, this.btnExcel, this.btnClose });
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnDel.Click += (s, e) => { if (this.my_Grd.MyDeleteBeforeTrue(1)) this.my_Grd.MyDeleteDtRow(); };
            this.btnExcel.Click += (s, e) => SelteVia.MyC1GridClass.C1GridToExcel(this.my_Grd);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.my_Grd.Dock = DockStyle.Fill;
            this.ClientSize = new Size(760, 460);
            this.Controls.AddRange(new Control[] { this.my_Grd, this.toolStrip1 });
            this.Text = "操作日志";
            this.Load += new System.EventHandler(this.btnSearch_Click);
        }
    }
}
