namespace valvalio.MyWords
{
    partial class FrmHyperlinks
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.textBox1.SetBounds(12, 14, 336, 21);
            this.toolStripStatusLabel1.Text = "输入链接地址，选中的文字成为链接文字";
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.SetBounds(190, 6, 75, 26);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonPelmenia2.SetBounds(273, 6, 75, 26);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 38;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Text = "超链接";
            this.AcceptButton = this.myButtonPelmenia1;
            this.CancelButton = this.myButtonPelmenia2;
            this.ClientSize = new System.Drawing.Size(360, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmHyperlinks_Load);
        }
    }
}
