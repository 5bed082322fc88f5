namespace valvalio.MyContral
{
    partial class MyTree
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem("增加");
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem("修改");
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem("删除");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem("展开");
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem("折叠");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem("刷新");
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem("退出");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.menuItem2, this.menuItem3, this.toolStripSeparator1, this.menuItem4, this.menuItem5, this.toolStripSeparator2, this.menuItem6, this.toolStripSeparator3, this.menuItem7 });
            this.menuItem4.Click += (s, e) => ExpandAll();
            this.menuItem5.Click += (s, e) => CollapseAll();
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ImageList = this.imageList1;
            this.HideSelection = false;
        }
    }
}
