namespace valvalio.MyContral
{
    partial class MyBottonTool
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MouseEnter += new System.EventHandler(this.MyBottonTool_MouseEnter);
            this.MouseLeave += (s, e) => FlatAppearance.BorderSize = 0;
        }
    }
}
