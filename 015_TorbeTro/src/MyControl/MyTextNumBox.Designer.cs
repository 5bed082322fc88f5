namespace TorbeTro.MyControl
{
    partial class MyTextNumBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
