namespace TorbeTro.MyControl
{
    partial class ButtonLabel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat; this.FlatAppearance.BorderSize = 0; this.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
