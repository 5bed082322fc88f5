namespace valvalio.frm
{
    partial class FrmProgressBoot
    {
        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.progressBar1);
            this.Frmprogressbar = this;
            this.Text = "请稍候...";
            this.ClientSize = new System.Drawing.Size(360, 30);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
    }
}
