namespace DaldeLin.B护理记录
{
    partial class Frm护理记录单浏览
    {
        private void InitializeComponent()
        {
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.cboxKs = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnRefresh, this.btnPrint, this.btnClose, this.btnHelp, this.btnExport, this.btnSign });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.AutoSize = true;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.cboxKs.SetBounds(8, 8, 120, 21);
            this.cboxKs.Width = 100;
            this.label2.AutoSize = true;
            this.label2.SetBounds(134, 8, 70, 21);
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Text = "新增";
            this.btnEdit.Text = "修改";
            this.btnDelete.Text = "删除";
            this.btnRefresh.Text = "刷新";
            this.btnPrint.Text = "打印";
            this.btnClose.Text = "关闭";
            this.btnHelp.Text = "帮助";
            this.btnExport.Text = "导出";
            this.btnSign.Text = "签名";
            this.label2.Text = "病区";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1 });
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid1 });
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView1, this.myPanel2 });
            this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.cboxKs, this.label2 });
            this.btnClose.Click += this.btnClose_Click;
            this.btnRefresh.Click += this.btnRefresh_Click;
            this.btnHelp.Click += this.btnHelp_Click;
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnEdit.Click += this.btnEdit_Click;
            this.c1FlexGrid1.DoubleClick += this.btnEdit_Click;
            this.btnDelete.Click += this.btnDelete_Click;
            this.btnSign.Click += this.btnSign_Click;
            this.btnPrint.Click += this.btnPrint_Click;
            this.btnExport.Click += this.btnExport_Click;
            this.treeView1.AfterSelect += this.treeView1_AfterSelect;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "护理记录单";
        }
    }
}
