namespace valvalio.MyContral
{
    partial class MyNumericUpDown
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
