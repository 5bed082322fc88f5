namespace TorbeTro.MyControl
{
    partial class MyC1FlexGrid
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Cols[0].Width = fixedColWidth;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MyC1FlexGrid_KeyPress);
        }
    }
}
