namespace TorbeTro.NorbeNor.Frm
{
    using System.Windows.Forms;

    partial class FrmDisplayViewer
    {
        private void InitializeComponent()
        {
            this.axGRDisplayViewer1 = new AxgrproLib.AxGRDisplayViewer();
            this.axGRDisplayViewer1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.axGRDisplayViewer1);
            this.Text = "报表打印预览";
        }
    }
}
