namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyTreeViewEx
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MyTree = new TreeView(); this.imageList1 = new ImageList(this.components); this.contextMenuStrip1 = new ContextMenuStrip(this.components); this.toolStrip1 = new ToolStrip();
            this.menuItem1 = new ToolStripMenuItem("新增"); this.menuItem2 = new ToolStripMenuItem("修改"); this.menuItem3 = new ToolStripMenuItem("删除");
            this.menuItem4 = new ToolStripMenuItem("展开"); this.menuItem5 = new ToolStripMenuItem("折叠"); this.menuItem6 = new ToolStripMenuItem("刷新");
            this.menuItem7 = new ToolStripMenuItem("上移"); this.menuItem8 = new ToolStripMenuItem("下移"); this.menuItem9 = new ToolStripMenuItem("退出");
            this.menuSeparator1 = new ToolStripSeparator(); this.menuSeparator2 = new ToolStripSeparator(); this.menuSeparator3 = new ToolStripSeparator(); this.menuSeparator4 = new ToolStripSeparator();
            this.toolButton1 = new ToolStripButton("新增"); this.toolButton2 = new ToolStripButton("修改"); this.toolButton3 = new ToolStripButton("删除");
            this.toolButton4 = new ToolStripButton("展开"); this.toolButton5 = new ToolStripButton("折叠"); this.toolButton6 = new ToolStripButton("刷新");
            this.toolButton7 = new ToolStripButton("上移"); this.toolButton8 = new ToolStripButton("下移"); this.toolButton9 = new ToolStripButton("退出");
            this.toolSeparator1 = new ToolStripSeparator(); this.toolSeparator2 = new ToolStripSeparator(); this.toolSeparator3 = new ToolStripSeparator(); this.toolSeparator4 = new ToolStripSeparator();
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuSeparator1, this.menuItem2, this.menuItem3, this.menuSeparator2, this.menuItem4, this.menuItem5,
                this.menuSeparator3, this.menuItem6, this.menuItem7, this.menuSeparator4, this.menuItem8, this.menuItem9 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolButton1, this.toolButton2, this.toolButton3, this.toolSeparator1, this.toolButton4, this.toolButton5,
                this.toolSeparator2, this.toolButton6, this.toolSeparator3, this.toolButton7, this.toolButton8, this.toolSeparator4, this.toolButton9 });
            this.toolButton1.Click += new System.EventHandler(this.TreeAdd_Click); this.menuItem1.Click += new System.EventHandler(this.TreeAdd_Click);
            this.toolButton2.Click += new System.EventHandler(this.TreeEdit_Click); this.menuItem2.Click += new System.EventHandler(this.TreeEdit_Click);
            this.toolButton3.Click += new System.EventHandler(this.TreeDel_Click); this.menuItem3.Click += new System.EventHandler(this.TreeDel_Click);
            this.toolButton4.Click += (s, e) => this.MyTree.ExpandAll(); this.menuItem4.Click += (s, e) => this.MyTree.ExpandAll();
            this.toolButton5.Click += (s, e) => this.MyTree.CollapseAll(); this.menuItem5.Click += (s, e) => this.MyTree.CollapseAll();
            this.toolButton6.Click += (s, e) => this.MyGetTree(); this.menuItem6.Click += (s, e) => this.MyGetTree();
            this.toolButton9.Click += (s, e) => this.FindForm().Close(); this.menuItem9.Click += (s, e) => this.FindForm().Close();
            this.MyTree.Dock = DockStyle.Fill; this.MyTree.HideSelection = false; this.MyTree.ImageList = this.imageList1; this.MyTree.ContextMenuStrip = this.contextMenuStrip1;
            this.MyTree.NodeMouseClick += (s, e) => this.MyTree.SelectedNode = e.Node;
            this.Controls.AddRange(new Control[] { this.MyTree, this.toolStrip1 });
            this.Size = new Size(220, 360);
        }
    }
}
