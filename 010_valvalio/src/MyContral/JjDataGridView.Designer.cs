namespace valvalio.MyContral
{
    partial class JjDataGridView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
