namespace valvalio.FrmCf
{
	partial class Frm西医用法次数设置Brow
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("新增");
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("修改");
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("删除");
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton("刷新");
			this.m_btnClose = new System.Windows.Forms.ToolStripButton("关闭");
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.m_dgdbYyCs = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton5, this.m_btnClose });
			this.toolStripButton1.Click += (s, e) => EditRow("ADD");
			this.toolStripButton2.Click += (s, e) => EditRow("CHG");
			this.toolStripButton3.Click += new System.EventHandler(this.btnDelete_Click);
			this.toolStripButton5.Click += (s, e) => RefreshData();
			this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
			this.m_dgdbYyCs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_dgdbYyCs.DoubleClick += (s, e) => EditRow("CHG");
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Controls.Add(this.m_dgdbYyCs);
			this.Controls.Add(this.myPanel1);
			this.Controls.Add(this.toolStrip1);
			this.Text = "西医用法次数设置";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.Load += (s, e) => RefreshData();
		}
	}
}
