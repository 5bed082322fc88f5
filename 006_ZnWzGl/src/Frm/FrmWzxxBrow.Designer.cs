namespace ZnWzGl.Frm
{
    partial class FrmWzxxBrow
    {
        private void InitializeComponent()
        {
            this.textBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("新增");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("修改");
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("删除");
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("刷新");
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton("上一条");
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton("下一条");
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton("关闭");
            this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
            this.label1.Text = "查找";
            this.label1.SetBounds(8, 8, 40, 20);
            this.textBoxEx1.SetBounds(50, 5, 180, 21);
            this.button1.Text = "查询";
            this.button1.SetBounds(240, 3, 70, 25);
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBoxEx1, this.button1 });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 32;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageList = this.imageList1;
            ZnWzGl.WzClass.Grid(this.flexGrid1, this.bindingSource1);
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.flexGrid1);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 160;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.panel1, this.toolStrip1 });
            this.toolStripButton1.Click += (s, e) => this.EditWz("新增");
            this.toolStripButton2.Click += (s, e) => this.EditWz("修改");
            this.flexGrid1.DoubleClick += (s, e) => this.EditWz("修改");
            this.toolStripButton3.Click += new System.EventHandler(this.DelWz);
            this.toolStripButton4.Click += (s, e) => this.QueryWz();
            this.button1.Click += (s, e) => this.myCommon.BsQuery(this.textBoxEx1.Text, new[] { "bm", "mc", "pym", "gg" }, this.bindingSource1, true);
            this.toolStripButton5.Click += (s, e) => this.bindingSource1.MovePrevious();
            this.toolStripButton6.Click += (s, e) => this.bindingSource1.MoveNext();
            this.toolStripButton7.Click += new System.EventHandler(this.CloseButton_Click);
            this.treeView1.AfterSelect += (s, e) => this.bindingSource1.Filter = e.Node.Parent == null ? null : "lb='" + e.Node.Text.Replace("'", "''") + "'";
            this.Load += (s, e) => this.QueryWz();
            this.Text = "物资信息";
            this.Size = new System.Drawing.Size(900, 600);
        }
    }
}
