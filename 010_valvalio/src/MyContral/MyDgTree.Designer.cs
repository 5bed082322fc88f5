namespace valvalio.MyContral
{
    partial class MyDgTree
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem("增加");
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem("修改");
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem("删除");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem("展开");
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem("折叠");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem("刷新");
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem("退出");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripSeparator1, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripSeparator2, this.toolStripMenuItem6, this.toolStripSeparator3, this.toolStripMenuItem7 });
            this.toolStripMenuItem4.Click += (s, e) => ExpandAll();
            this.toolStripMenuItem5.Click += (s, e) => CollapseAll();
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ImageList = this.imageList1;
            this.HideSelection = false;
        }
    }
}
