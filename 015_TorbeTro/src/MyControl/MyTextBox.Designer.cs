namespace TorbeTro.MyControl
{
    partial class MyTextBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Enter += new System.EventHandler(this.MyTextBox_Enter);
        }
    }
}
