namespace TorbeTro.MyControl
{
    partial class MyNumericUpDown
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }
}
