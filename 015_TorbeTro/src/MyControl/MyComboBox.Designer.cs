namespace TorbeTro.MyControl
{
    partial class MyComboBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyComboBox_KeyPress);
        }
    }
}
