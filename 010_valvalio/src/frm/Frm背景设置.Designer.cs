namespace valvalio.frm
{
    partial class Frm背景设置
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("选择图片");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("保存");
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("取消");
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Click += new System.EventHandler(this.BtnSelect_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.BtnSave_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.BtnCancel_Click);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Text = "背景设置";
            this.ClientSize = new System.Drawing.Size(480, 360);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
