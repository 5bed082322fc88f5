namespace TorbeTro.MyControl
{
    partial class MyButtonPelmenia
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.BackColor = System.Drawing.Color.FromArgb(236, 244, 255);
        }
    }
}
