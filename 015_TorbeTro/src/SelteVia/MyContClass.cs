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
    }
}
