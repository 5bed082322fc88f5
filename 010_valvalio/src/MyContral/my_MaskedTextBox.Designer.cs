namespace valvalio.MyContral
{
    partial class my_MaskedTextBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
