namespace DaldeLin.FrmBl
{
    partial class FrmMbBak
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.myWord1 = new valvalio.MyWords.MyWord();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnAdd, this.btnEdit, this.btnDelete, this.btnClose, this.btnSave });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 60;
            this.radioButton1.SetBounds(8, 8, 80, 21);
            this.radioButton2.SetBounds(94, 8, 80, 21);
            this.radioButton3.SetBounds(8, 38, 80, 21);
            this.label1.AutoSize = true;
            this.label2.AutoSize = true;
            this.myWord1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Text = "新增";
            this.btnEdit.Text = "修改";
            this.btnDelete.Text = "删除";
            this.btnClose.Text = "关闭";
            this.btnSave.Text = "保存";
            this.radioButton1.Text = "门诊";
            this.radioButton2.Text = "住院";
            this.radioButton3.Text = "全部";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1 });
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView1, this.panel1 });
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton1, this.radioButton2, this.radioButton3 });
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myWord1 });
            this.btnAdd.Click += this.btnAdd_Click;
            this.btnEdit.Click += this.btnEdit_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.FormClosing += this.FrmMbBak_FormClosing;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "模板备份";
        }
    }
}
