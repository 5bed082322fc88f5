namespace TorbeTro.MyControl
{
    partial class MyZnTreeView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.HideSelection = false;
        }
    }
}
