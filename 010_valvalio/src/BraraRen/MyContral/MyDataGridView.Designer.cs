namespace BraraRen.MyContral
{
    partial class MyDataGridView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
