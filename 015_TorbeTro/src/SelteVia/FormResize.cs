using System.Windows.Forms;

namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 窗体尺寸调整
    /// </summary>
    public class FormResize : Form
    {
        /// <summary>
        /// 窗体尺寸调整
        /// </summary>
        public FormResize()
        {
        }
    }
}
