namespace valvalio.frm
{
    partial class FrmUserSet
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl1 = new BraraRen.MyContral.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage("操作员");
            this.tabPage2 = new System.Windows.Forms.TabPage("说明");
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("刷新");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("新增");
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("修改");
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("删除");
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton("帮助");
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton("退出");
            this.Grid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.myButton1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 28;
            this.myPanel1.Controls.Add(this.label1);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Click += (s, e) => RefreshData();
            this.toolStripButton2.Click += (s, e) => EditUser(null);
            this.toolStripButton3.Click += (s, e) => { if (bindingSource.Current != null) EditUser((System.Data.DataRowView)bindingSource.Current); };
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            this.toolStripButton5.Click += new System.EventHandler(this.BtnHelp_Click);
            this.toolStripButton6.Click += new System.EventHandler(this.BtnClose_Click);
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.DoubleClick += (s, e) => { if (bindingSource.Current != null) EditUser((System.Data.DataRowView)bindingSource.Current); };
            this.bindingSource.CurrentChanged += (s, e) => ShowQx();
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Controls.Add(this.Grid1);
            this.myPanel2.Controls.Add(this.toolStrip1);
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.CheckBoxes = true;
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Controls.Add(this.treeView1);
            System.Windows.Forms.Button[] b = { this.myButton1, this.myButton2, this.myButton3, this.myButton4 };
            string[] t = { "全选", "全清", "保存权限", "刷新" };
            for (int i = 0; i < 4; i++)
            {
                b[i].Text = t[i];
                b[i].SetBounds(5 + i * 72, 5, 68, 27);
            }
            this.myButton1.Click += (s, e) => CheckAll(true);
            this.myButton2.Click += (s, e) => CheckAll(false);
            this.myButton3.Click += new System.EventHandler(this.myButton3_Click);
            this.myButton4.Click += (s, e) => ShowQx();
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel5.Height = 38;
            this.myPanel5.Controls.AddRange(b);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel4.Controls.Add(this.myPanel3);
            this.myPanel4.Controls.Add(this.myPanel5);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.Panel1.Controls.Add(this.myPanel2);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel4);
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage2.Controls.Add(new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Fill, Text = "只有系统管理员可以修改操作员的用户名、科室、代码和角色；系统管理员拥有全部菜单权限，其他操作员只能使用勾选的菜单。" });
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.TabPages.Add(this.tabPage1);
            this.tabControl1.TabPages.Add(this.tabPage2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.myPanel1);
            this.Text = "操作员及权限管理";
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Load += (s, e) => RefreshData();
        }
    }
}
