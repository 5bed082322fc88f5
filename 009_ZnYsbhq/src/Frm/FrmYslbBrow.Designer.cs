namespace ZnYsbhq.Frm
{
  partial class FrmYslbBrow
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.myC1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
      this.toolStrip2 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      this.splitContainer1.SplitterDistance = 220;
      this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
      this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Text = "隐私类别";
      this.groupBox1.Controls.Add(this.myC1FlexGrid1);
      this.groupBox1.Controls.Add(this.toolStrip1);
      this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myC1FlexGrid1.AllowEditing = false;
      this.myC1FlexGrid1.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.C1FlexGrid1_SortColEvent);
      this.myC1FlexGrid1.DoubleClick += new System.EventHandler(this.BtnZbEdit_Click);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton8 });
      this.toolStripButton1.Text = "新增类别";
      this.toolStripButton1.Click += new System.EventHandler(this.BtnZbAdd_Click);
      this.toolStripButton2.Text = "修改类别";
      this.toolStripButton2.Click += new System.EventHandler(this.BtnZbEdit_Click);
      this.toolStripButton3.Text = "删除类别";
      this.toolStripButton3.Click += new System.EventHandler(this.BtnZbDel_Click);
      this.toolStripButton8.Text = "退出";
      this.toolStripButton8.Click += new System.EventHandler(this.BtnExit_Click);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox2.Text = "类别项目";
      this.groupBox2.Controls.Add(this.myC1FlexGrid2);
      this.groupBox2.Controls.Add(this.toolStrip2);
      this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.myC1FlexGrid2.AllowEditing = false;
      this.myC1FlexGrid2.BeforeSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.C1FlexGrid1_SortColEvent);
      this.myC1FlexGrid2.DoubleClick += new System.EventHandler(this.BtnMxEdit_Click);
      this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
      this.toolStripButton4.Text = "新增项目";
      this.toolStripButton4.Click += new System.EventHandler(this.BtnMxAdd_Click);
      this.toolStripButton5.Text = "修改项目";
      this.toolStripButton5.Click += new System.EventHandler(this.BtnMxEdit_Click);
      this.toolStripButton6.Text = "删除项目";
      this.toolStripButton6.Click += new System.EventHandler(this.BtnMxDel_Click);
      this.toolStripButton7.Text = "退出";
      this.toolStripButton7.Click += new System.EventHandler(this.BtnExit_Click);
      this.ClientSize = new System.Drawing.Size(640, 480);
      this.Controls.Add(this.splitContainer1);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "隐私类别设置";
      this.Load += new System.EventHandler(this.FrmYslbBrow_Load);
    }
  }
}
