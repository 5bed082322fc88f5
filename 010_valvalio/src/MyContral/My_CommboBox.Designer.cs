namespace valvalio.MyContral
{
    partial class My_CommboBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
