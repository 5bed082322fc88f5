namespace valvalio.MyContral
{
    partial class MyPictureBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSelect = new System.Windows.Forms.ToolStripMenuItem("选择图片");
            this.menuCapture = new System.Windows.Forms.ToolStripMenuItem("拍照");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCut = new System.Windows.Forms.ToolStripMenuItem("裁剪");
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem("打开");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClear = new System.Windows.Forms.ToolStripMenuItem("清除");
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuSelect, this.menuCapture, this.toolStripSeparator1, this.menuCut, this.menuOpen, this.toolStripSeparator2, this.menuClear, this.toolStripSeparator3 });
            this.menuSelect.Click += new System.EventHandler(this.menuSelect_Click);
            this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
            this.menuCapture.Click += (s, e) => { using (var f = new valvalio.frm.FrmPicCj()) if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) ImageLocation = f.RunFileName; };
            this.menuCut.Click += (s, e) => { using (var f = new valvalio.frm.FrmPicCut(Image)) if (Image != null && f.ShowDialog() == System.Windows.Forms.DialogResult.OK) ImageLocation = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "tmppicsave.bmp"); };
            this.DoubleClick += (s, e) => { if (!string.IsNullOrEmpty(ImageLocation)) using (var f = new valvalio.frm.FrmPicView(ImageLocation)) if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) Load(ImageLocation); };
            this.menuClear.Click += new System.EventHandler(this.menuClear_Click);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
