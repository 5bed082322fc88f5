/*
 * A ComboBox subclass whose constructor only calls InitializeComponent; FrmPrtEdit holds one and
 * moves focus to it from SetComboBoxFocus.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 重构ComboBox
    /// </summary>
    public partial class MyComboBox : ComboBox
    {
        private System.ComponentModel.IContainer components = null;
        public MyComboBox()
        {
            InitializeComponent();
        }

        private void MyComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
