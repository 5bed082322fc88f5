namespace TorbeTro.MyControl
{
    partial class MyGridQuery
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.Size = new System.Drawing.Size(200, 24);
        }
    }
}
