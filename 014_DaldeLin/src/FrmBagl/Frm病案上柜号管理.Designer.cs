namespace DaldeLin.FrmBagl
{
    partial class Frm病案上柜号管理
    {
        private void InitializeComponent()
        {
            this.txtQuery = new TorbeTro.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.dtpDate = new TorbeTro.MyControl.MyDateTime10();
            this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.btnUnselectAll = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnQuery, this.btnEdit, this.btnSelectAll, this.btnClose, this.btnExport, this.btnUnselectAll, this.btnPrint });
            this.txtQuery.SetBounds(8, 8, 120, 21);
            this.label1.AutoSize = true;
            this.label1.SetBounds(134, 8, 70, 21);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.AutoSize = true;
            this.label2.SetBounds(210, 8, 70, 21);
            this.dtpDate.SetBounds(286, 8, 120, 21);
            this.buttonFrame1.SetBounds(412, 8, 75, 25);
            this.label3.AutoSize = true;
            this.label3.SetBounds(493, 8, 70, 21);
            this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuery.Text = "查询";
            this.btnEdit.Text = "修改上柜号";
            this.btnSelectAll.Text = "全选";
            this.btnClose.Text = "关闭";
            this.btnExport.Text = "导出";
            this.btnUnselectAll.Text = "全不选";
            this.btnPrint.Text = "打印";
            this.label1.Text = "查询";
            this.label2.Text = "出院日期";
            this.buttonFrame1.Text = "查询";
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.txtQuery, this.label1, this.label2, this.dtpDate, this.buttonFrame1, this.label3 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid1, this.panel1, this.toolStrip1 });
            this.txtQuery.KeyDown += (s, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Enter) this.txtQuery_KeyEnter(s, e); };
            this.btnClose.Click += this.btnClose_Click;
            this.btnQuery.Click += this.btnQuery_Click;
            this.buttonFrame1.Click += this.btnQuery_Click;
            this.btnSelectAll.Click += this.btnSelectAll_Click;
            this.btnUnselectAll.Click += this.btnUnselectAll_Click;
            this.btnEdit.Click += this.btnEdit_Click;
            this.c1FlexGrid1.DoubleClick += this.btnEdit_Click;
            this.btnPrint.Click += this.btnPrint_Click;
            this.btnExport.Click += this.btnExport_Click;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "病案上柜号管理";
        }
    }
}
