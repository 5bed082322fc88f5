namespace valvalio
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.Text = "Form1";
            this.ClientSize = new System.Drawing.Size(300, 200);
        }
    }
}
