namespace DaldeLin.FrmBl
{
    partial class FrmMbMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.myWord1 = new valvalio.MyWords.MyWord();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnRefresh, this.btnClose, this.btnHelp });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.AutoSize = true;
            this.label2.AutoSize = true;
            this.myWord1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Text = "新增";
            this.btnEdit.Text = "修改";
            this.btnDelete.Text = "删除";
            this.btnRefresh.Text = "刷新";
            this.btnClose.Text = "关闭";
            this.btnHelp.Text = "帮助";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1 });
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView1 });
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myWord1, this.myPanel2 });
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 34;
            this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label2, this.button1 });
            this.label2.Location = new System.Drawing.Point(90, 10);
            this.button1.SetBounds(6, 4, 80, 25);
            this.button1.Text = "保存模板";
            this.button1.Click += this.button1_Click;
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnEdit.Click += this.btnEdit_Click;
            this.btnDelete.Click += this.btnDelete_Click;
            this.treeView1.AfterSelect += this.treeView1_AfterSelect;
            this.btnClose.Click += this.btnClose_Click;
            this.btnRefresh.Click += this.btnRefresh_Click;
            this.FormClosing += this.FrmMbMain_FormClosing;
            this.btnHelp.Click += this.btnHelp_Click;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "病历模板维护";
        }
    }
}
