namespace DaldeLin.FrmBagl
{
    partial class Frm病案借阅
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.btnQuery = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate = new TorbeTro.MyControl.MyDateTime10();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnClose, this.btnQuery, this.btnPrint, this.btnExport, this.toolStripSeparator1 });
            this.btnExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.menuItem2 });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.dtpDate.SetBounds(84, 5, 310, 26);
            this.btnAdd.Text = "借阅";
            this.btnEdit.Text = "修改";
            this.btnDelete.Text = "删除";
            this.btnClose.Text = "关闭";
            this.btnQuery.Text = "查询";
            this.btnPrint.Text = "打印";
            this.btnExport.Text = "导出";
            this.menuItem1.Text = "导出Excel";
            this.menuItem2.Text = "导出文本";
            this.label1.Text = "借阅日期";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid1, this.toolStrip1, this.panel1 });
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.dtpDate });
            this.btnClose.Click += this.btnClose_Click;
            this.btnQuery.Click += this.btnQuery_Click;
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnEdit.Click += this.btnEdit_Click;
            this.c1FlexGrid1.DoubleClick += this.btnEdit_Click;
            this.btnDelete.Click += this.btnDelete_Click;
            this.btnPrint.Click += this.btnPrint_Click;
            this.menuItem1.Click += this.menuItem1_Click;
            this.menuItem2.Click += this.menuItem2_Click;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "病案借阅";
        }
    }
}
