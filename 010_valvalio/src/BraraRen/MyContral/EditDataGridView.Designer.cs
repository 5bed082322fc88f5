namespace BraraRen.MyContral
{
    partial class EditDataGridView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
