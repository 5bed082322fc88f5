namespace TorbeTro.NorbeNor.Frm
{
    partial class FrmPrintPreview
    {
        private void InitializeComponent()
        {
            this.axGRPrintViewer1 = new AxgrproLib.AxGRPrintViewer();
            this.SuspendLayout();
            this.axGRPrintViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.axGRPrintViewer1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "打印预览";
            this.ResumeLayout(false);
        }
    }
}
