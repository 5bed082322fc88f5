namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class Frm打印预览
    {
        private void InitializeComponent()
        {
            this.myPreview1 = new MyPreview();
            this.myPreview1.Dock = DockStyle.Fill; this.myPreview1._strPrintFileName = this.ReportFileName; this.myPreview1.HsParameter = this.Htable;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.myPreview1);
            this.KeyPreview = true;
            this.Text = "打印预览";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new KeyEventHandler(this.Frm打印预览_KeyDown);
        }
    }
}
