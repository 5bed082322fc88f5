namespace valvalio.Waiting
{
    partial class WaitForm
    {
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2.SetBounds(10, 10, 320, 20);
            this.label2.MouseDown += (s, e) => { ReleaseCapture(); SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0); };
            this.progressBar1.SetBounds(10, 35, 320, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.progressBar1);
            this.ClientSize = new System.Drawing.Size(340, 65);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += (s, e) => label2.Text = StrFormTs ?? "正在处理数据，请稍候...";
        }
    }
}
