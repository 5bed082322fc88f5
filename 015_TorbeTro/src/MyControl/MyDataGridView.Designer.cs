namespace TorbeTro.MyControl
{
    partial class MyDataGridView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AllowUserToAddRows = false; this.AllowUserToDeleteRows = false; this.ReadOnly = true;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect; this.MultiSelect = false;
            this.BackgroundColor = System.Drawing.Color.White; this.RowTemplate.Height = 23;
        }
    }
}
