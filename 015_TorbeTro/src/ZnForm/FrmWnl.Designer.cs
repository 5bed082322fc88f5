namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmWnl
    {
        private void InitializeComponent()
        {
            this.webBrowser1 = new WebBrowser();
            this.webBrowser1.Url = new System.Uri(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "wnl.htm"));
            this.webBrowser1.Dock = DockStyle.Fill;
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.webBrowser1);
            this.Text = "万年历";
        }
    }
}
