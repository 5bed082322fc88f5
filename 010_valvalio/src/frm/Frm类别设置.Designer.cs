namespace valvalio.frm
{
    partial class Frm类别设置
    {
        private void InitializeComponent()
        {
            this.toolEdit = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton("新增");
            this.tsbEdit = new System.Windows.Forms.ToolStripButton("修改");
            this.tsbDelete = new System.Windows.Forms.ToolStripButton("删除");
            this.tsbSave = new System.Windows.Forms.ToolStripButton("保存");
            this.tsbUndo = new System.Windows.Forms.ToolStripButton("取消");
            this.tsbExit = new System.Windows.Forms.ToolStripButton("退出");
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.treeCategory = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new TorbeTro.MyControl.MyTextBox();
            this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.pnlGrid = new System.Windows.Forms.Panel();
            this.gridEdit = new TorbeTro.MyControl.MyC1FlexGrid();
            this.pnlEdit = new TorbeTro.MyControl.MyPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.lblAbbr = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblScope = new System.Windows.Forms.Label();
            this.lblOther = new System.Windows.Forms.Label();
            this.txtName = new TorbeTro.MyControl.MyTextBox();
            this.txtAbbr = new TorbeTro.MyControl.MyTextBox();
            this.txtPriority = new TorbeTro.MyControl.MyTextBox();
            this.txtStandard = new TorbeTro.MyControl.MyTextBox();
            this.txtScope = new TorbeTro.MyControl.MyTextBox();
            this.txtOther = new TorbeTro.MyControl.MyTextBox();
            this.toolEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDelete, this.tsbSave, this.tsbUndo, this.tsbExit });
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbEdit.Click += (s, e) => { if (bs.Current != null) SetEdit(true); };
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            this.tsbUndo.Click += (s, e) => ExitEdit();
            this.tsbExit.Click += new System.EventHandler(this.btnExit_Click);
            this.treeCategory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeCategory.AfterSelect += (s, e) => { int i = bs.Find("id", TorbeTro.SelteVia.ZnGeneral.GetValueInt(e.Node.Name)); if (i >= 0) bs.Position = i; };
            this.lblSearch.Text = "查找";
            this.lblSearch.SetBounds(5, 9, 40, 18);
            this.txtSearch.SetBounds(48, 6, 150, 21);
            this.txtSearch.TextChanged += (s, e) => myCommon.BsQuery(txtSearch.Text, new[] { "mc", "jc" }, bs);
            this.btnClose.Text = "关闭";
            this.btnClose.SetBounds(210, 3, 65, 27);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 34;
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblSearch, this.txtSearch, this.btnClose });
            this.gridEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bs.CurrentChanged += (s, e) => { if (!tsbSave.Enabled) SetEdit(false); };
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Controls.Add(this.gridEdit);
            System.Windows.Forms.Label[] l = { this.lblName, this.lblAbbr, this.lblPriority, this.lblStandard, this.lblScope, this.lblOther };
            string[] t = { "名称", "简称", "优先级", "标准", "范围", "其他" };
            for (int i = 0; i < 6; i++)
            {
                l[i].Text = t[i];
                l[i].SetBounds(5 + i % 3 * 190, 11 + i / 3 * 28, 50, 18);
                Boxes[i].SetBounds(55 + i % 3 * 190, 8 + i / 3 * 28, 130, 21);
            }
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlEdit.Height = 66;
            this.pnlEdit.Controls.AddRange(l);
            this.pnlEdit.Controls.AddRange(Boxes);
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.SplitterDistance = 160;
            this.splitMain.Panel1.Controls.Add(this.treeCategory);
            this.splitMain.Panel2.Controls.Add(this.pnlGrid);
            this.splitMain.Panel2.Controls.Add(this.pnlEdit);
            this.splitMain.Panel2.Controls.Add(this.pnlTop);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.toolEdit);
            this.Text = sCaption;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Load += (s, e) => RefreshData();
        }
    }
}
