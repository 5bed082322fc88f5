namespace BraraRen.MyContral
{
    partial class WhDataGridView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
