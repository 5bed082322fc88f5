namespace TorbeTro.MyControl
{
    partial class ButtonTool
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat; this.FlatAppearance.BorderSize = 0;
            this.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
        }
    }
}
