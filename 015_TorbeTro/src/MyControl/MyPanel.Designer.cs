namespace TorbeTro.MyControl
{
    partial class MyPanel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Resize += new System.EventHandler(this.MyPanel_Resize);
            this.Paint += (s, e) => { using (var pen = new System.Drawing.Pen(lineColor, intWith)) e.Graphics.DrawLine(pen, Width - intWith, 0, Width - intWith, Height); };
        }
    }
}
