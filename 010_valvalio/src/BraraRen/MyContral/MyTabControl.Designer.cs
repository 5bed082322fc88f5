namespace BraraRen.MyContral
{
    partial class MyTabControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
