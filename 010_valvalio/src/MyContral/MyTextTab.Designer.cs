namespace valvalio.MyContral
{
    partial class MyTextTab
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
