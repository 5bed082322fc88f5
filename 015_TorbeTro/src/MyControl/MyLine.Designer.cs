namespace TorbeTro.MyControl
{
    partial class MyLine
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoSize = false; this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; this.Height = 2;
        }
    }
}
