/*
 * A Button subclass whose constructor only calls InitializeComponent, so it acts as a plain Button
 * apart from what that call sets.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 重构ButtonFrame
    /// </summary>
    public partial class ButtonFrame:Button
    {
        private System.ComponentModel.IContainer components = null;
        public ButtonFrame()
        {
            InitializeComponent();
        }
    }
}
