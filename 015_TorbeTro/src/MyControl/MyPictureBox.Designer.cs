namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyPictureBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components); this.toolStrip1 = new ToolStrip(); this.pictureBox1 = new PictureBox();
            this.toolStripMenuItem1 = new ToolStripMenuItem("选择图片"); this.toolStripMenuItem2 = new ToolStripMenuItem("清除图片"); this.toolStripMenuItem3 = new ToolStripMenuItem("展示图片");
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripSeparator2 = new ToolStripSeparator(); this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton("选择"); this.toolStripButton2 = new ToolStripButton("清除"); this.toolStripButton3 = new ToolStripButton("展示");
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator1, this.toolStripMenuItem3, this.toolStripSeparator2 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator3, this.toolStripButton3 });
            System.EventHandler pick = (s, e) =>
            {
                using (var d = new OpenFileDialog { Filter = "图片|*.jpg;*.bmp;*.png;*.gif" })
                {
                    if (d.ShowDialog() != DialogResult.OK) return;
                    this.runPicName = System.IO.Path.Combine(this._picPath, System.IO.Path.GetFileName(d.FileName));
                    if (d.FileName != this.runPicName) System.IO.File.Copy(d.FileName, this.runPicName, true);
                    this.RunPicName = this.runPicName; this.pictureBox1.ImageLocation = this.runPicName;
                }
            };
            System.EventHandler clear = (s, e) => { this.runPicName = ""; this.RunPicName = ""; this.pictureBox1.Image = null; };
            this.toolStripMenuItem1.Click += pick; this.toolStripButton1.Click += pick;
            this.toolStripMenuItem2.Click += clear; this.toolStripButton2.Click += clear;
            this.toolStripMenuItem3.Click += new System.EventHandler(this.ZhanShiPicToolStripMenuItem_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.ZhanShiPicToolStripMenuItem_Click);
            this.pictureBox1.Dock = DockStyle.Fill; this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom; this.pictureBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.AddRange(new Control[] { this.pictureBox1, this.toolStrip1 });
            this.Size = new Size(240, 240);
        }
    }
}
