namespace TorbeTro.MyControl
{
    partial class MyC1TextQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LocationChanged += new System.EventHandler(this.MyC1TextQuery_LocationChanged);
            this.Leave += new System.EventHandler(this.MyC1TextQuery_Leave);
        }
    }
}
