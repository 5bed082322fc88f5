namespace valvalio.MyContral
{
    partial class MyMaskedTextBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
