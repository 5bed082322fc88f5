namespace BraraRen.MyContral
{
    partial class CfDataGridView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
