namespace TorbeTro.MyControl
{
    partial class ButtonFrame
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat; this.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
        }
    }
}
