namespace valvalio.Wait
{
    partial class FrmWait
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1.Text = "正在处理数据，请稍候...";
            this.label1.SetBounds(10, 10, 320, 20);
            this.progressBar1.SetBounds(10, 35, 320, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.ClientSize = new System.Drawing.Size(340, 65);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmWait_Load);
        }
    }
}
