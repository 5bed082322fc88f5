namespace DaldeLin.FrmBl
{
    partial class FrmAddBl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myDataGridView1 = new TorbeTro.MyControl.MyDataGridView();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButtonPelmenia1.SetBounds(8, 8, 75, 25);
            this.myButtonPelmenia2.SetBounds(89, 8, 75, 25);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.SetBounds(170, 8, 120, 21);
            this.label1.AutoSize = true;
            this.label1.SetBounds(296, 8, 70, 21);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia2.Text = "取消";
            this.label1.Text = "查询";
            this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.label1.SetBounds(170, 11, 40, 21);
            this.textBox1.SetBounds(212, 8, 140, 21);
            this.splitContainer1.SplitterDistance = 120;
            this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Load += this.FrmAddBl_Load;
            this.treeView1.AfterSelect += (s, e) => this.Filter(s, e);
            this.textBox1.TextChanged += this.Filter;
            this.myButtonPelmenia1.Click += this.myButtonPelmenia1_Click;
            this.myDataGridView1.DoubleClick += this.myButtonPelmenia1_Click;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.myPanel1 });
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView1 });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2, this.textBox1, this.label1 });
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myDataGridView1 });
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Text = "插入病历";
        }
    }
}
