namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmGdzcBrow
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("新增"); this.toolStripButton2 = new ToolStripButton("修改"); this.toolStripButton3 = new ToolStripButton("删除");
            this.toolStripButton4 = new ToolStripButton("打印"); this.toolStripButton5 = new ToolStripButton("导出Excel"); this.toolStripButton6 = new ToolStripButton("退出");
            this.splitContainer1 = new SplitContainer(); this.myQuery1 = new MyQuery(); this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel(); this.myTreeViewEx1 = new MyTreeViewEx(); this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Click += new System.EventHandler(this.ButAdd_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.ButUpd_Click);
            this.toolStripButton3.Click += (s, e) => { if (this.myC1FlexGrid1.MyDeleteBeforeTrue(1)) this.myC1FlexGrid1.MyDeleteDtRow(); };
            this.toolStripButton4.Click += (s, e) => SelteVia.ZnGeneral.MyPrint(this.myC1FlexGrid1, 1, "固定资产");
            this.toolStripButton5.Click += (s, e) => SelteVia.MyC1GridClass.C1GridToExcel(this.myC1FlexGrid1);
            this.toolStripButton6.Click += new System.EventHandler(this.ButExit_Click);
            this.myTreeViewEx1.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill; this.splitContainer1.SplitterDistance = 220; this.splitContainer1.Panel1.Controls.Add(this.myTreeViewEx1);
            this.myQuery1.Location = new Point(4, 3); this.myQuery1.MyC1FlexGrid1 = this.myC1FlexGrid1;
            this.myQuery1.MyDictFiels = new System.Collections.Generic.Dictionary<string, string> { { "BM", "编号" }, { "MC", "名称" }, { "PY", "拼音码" }, { "SYKS", "使用科室" } };
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 32; this.myPanel1.Controls.Add(this.myQuery1);
            this.myC1FlexGrid1.Dock = DockStyle.Fill; this.myC1FlexGrid1.DoubleClick += new System.EventHandler(this.ButUpd_Click);
            this.myPanel2.Dock = DockStyle.Fill; this.myPanel2.Controls.Add(this.myC1FlexGrid1);
            this.splitContainer1.Panel2.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel1 });
            this.ClientSize = new Size(860, 520);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.toolStrip1 });
            this.Text = "固定资产";
            this.Load += new System.EventHandler(this.FrmGdzcBrow_Load);
        }
    }
}
