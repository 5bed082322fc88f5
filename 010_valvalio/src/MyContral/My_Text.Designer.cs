namespace valvalio.MyContral
{
    partial class My_Text
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
