namespace valvalio.frm;

partial class FrmWnl
{
    private void InitializeComponent()
    {
        this.webBrowser1 = new System.Windows.Forms.WebBrowser();
        this.webBrowser1.Url = new System.Uri(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "wnl.htm"));
        this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Controls.Add(this.webBrowser1);
        this.Text = "万年历";
        this.ClientSize = new System.Drawing.Size(560, 480);
    }
}
