using System;
using System.Windows.Forms;

namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 控件辅助类
    /// </summary>
    public partial class MyContClass
    {
        private Control _control;

        /// <summary>
        /// Acts on the stored _control rather than on sender, so _control must be set before this
        /// handler fires.
        /// </summary>
        private void Control_Event(object sender, EventArgs e)
        {
            MyGridSelVisible(_control);
        }

        /// <summary>
        /// 控件辅助类
        /// </summary>
        public MyContClass()
        {
        }
        /// <summary>The form the control sits on (the control itself when it has none yet).</summary>
        public static Control GetParentFrom(Control c)
        {
            Control f = c.FindForm();
            return f ?? c;
        }

        /// <summary>Hides the grid pickers shown on the control's form.</summary>
        public static void MyGridSelVisible(Control c)
        {
            foreach (Control x in GetParentFrom(c).Controls)
                if (x is MyControl.MyGridSel) x.Visible = false;
        }

        /// <summary>Places the grid picker on the form just under the text box.</summary>
        public static void MyC1TextQueryLocationChanged(MyControl.MyGridSel gs, Control tb)
        {
            if (gs == null || gs.Parent == null || tb.Parent == null) return;
            System.Drawing.Point p = gs.Parent.PointToClient(tb.Parent.PointToScreen(tb.Location));
            gs.Location = new System.Drawing.Point(p.X, p.Y + tb.Height);
        }

        /// <summary>Centres the panel in the form.</summary>
        public static void PanelCenter(Panel p, Form f)
        {
            p.Location = new System.Drawing.Point(Math.Max(0, (f.ClientSize.Width - p.Width) / 2), Math.Max(0, (f.ClientSize.Height - p.Height) / 2));
        }
    }
}
