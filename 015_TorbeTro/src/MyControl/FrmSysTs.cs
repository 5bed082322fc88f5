/*
 * A message form that shows the given text in a text box and takes the given width and height.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 提示
    /// </summary>
    public partial class FrmSysTs : Form
    {
        private System.Windows.Forms.TextBox txtMessage;
        private TorbeTro.MyControl.MyPanel myPanel1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 提示
        /// </summary>
        public FrmSysTs(string message, int width, int height)
        {
            // Text and size are set after InitializeComponent, so they override the designer's
            // values, and CenterToParent then centers the form using the new size.
            InitializeComponent();
            {
                txtMessage.Text = message;
                Width = width;
                Height = height;
                CenterToParent();
            }
        }
    }
}
