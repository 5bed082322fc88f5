namespace DaldeLin.FrmBl
{
    partial class FrmAddText
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.SetBounds(8, 8, 120, 21);
            this.toolStripButton1.Text = "确定";
            this.toolStripButton2.Text = "取消";
            this.textBox1.Multiline = true;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.toolStrip1, this.textBox1 });
            this.Load += this.FrmAddText_Load;
            this.toolStripButton1.Click += this.toolStripButton1_Click;
            this.toolStripButton2.Click += this.toolStripButton2_Click;
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Text = "添加文字";
        }
    }
}
