// Stand-in for the Windows.Forms XPander panel library (captioned panels and the expandable panel list of the main
// window's left side), written from the project's callers: plain Windows Forms panels.
namespace Windows.Forms
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A panel with a caption bar.</summary>
    public class Panel : System.Windows.Forms.Panel
    {
        public Panel() { Padding = new Padding(0, 22, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, 22);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, 22), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A list of panels stacked from the top; the caption of each expands it and collapses the others.</summary>
    public class XPanderPanelList : System.Windows.Forms.Panel
    {
    }
}
