namespace ZnYsbhq
{
  partial class FrmYsMain
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.treeView1 = new System.Windows.Forms.TreeView();
      this.myPanel1 = new TorbeTro.MyControl.MyPanel();
      this.label1 = new System.Windows.Forms.Label();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
      this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator1, this.toolStripButton3, this.toolStripButton4, this.toolStripSeparator2, this.toolStripButton5 });
      this.toolStripButton1.Text = "新增记录";
      this.toolStripButton1.Click += new System.EventHandler(this.BtnAdd_Click);
      this.toolStripButton2.Text = "删除记录";
      this.toolStripButton2.Click += new System.EventHandler(this.BtnDel_Click);
      this.toolStripButton3.Text = "类别设置";
      this.toolStripButton3.Click += new System.EventHandler(this.BtnSysBrow_Click);
      this.toolStripButton4.Text = "用户设置";
      this.toolStripButton4.Click += new System.EventHandler(this.BtnUser_Click);
      this.toolStripButton5.Text = "退出";
      this.toolStripButton5.Click += new System.EventHandler(this.BtnSysExit_Click);
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.SplitterDistance = 220;
      this.splitContainer1.Panel1.Controls.Add(this.treeView1);
      this.splitContainer1.Panel1.Controls.Add(this.myPanel1);
      this.splitContainer1.Panel2.Controls.Add(this.myC1FlexGrid1);
      this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeView1.ImageList = this.imageList1;
      this.treeView1.HideSelection = false;
      this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView1_AfterSelect);
      this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.myPanel1.Height = 34;
      this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox1, this.myButtonPelmenia1 });
      this.label1.Location = new System.Drawing.Point(3, 9);
      this.label1.Size = new System.Drawing.Size(40, 20);
      this.label1.Text = "查找";
      this.textBox1.Location = new System.Drawing.Point(45, 5);
      this.textBox1.Size = new System.Drawing.Size(110, 25);
      this.myButtonPelmenia1.Location = new System.Drawing.Point(160, 4);
      this.myButtonPelmenia1.Size = new System.Drawing.Size(55, 26);
      this.myButtonPelmenia1.Text = "查询";
      this.myButtonPelmenia1.Click += new System.EventHandler(this.BtnQuery_Click);
      this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myC1FlexGrid1.AllowEditing = false;
      this.myC1FlexGrid1.DoubleClick += new System.EventHandler(this.BtnEdit_Click);
      this.ClientSize = new System.Drawing.Size(800, 520);
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.toolStrip1);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "智能私人隐私保护器";
      this.Load += new System.EventHandler(this.FrmYsMain_Load);
    }
  }
}
