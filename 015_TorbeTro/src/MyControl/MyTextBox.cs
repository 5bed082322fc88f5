/*
 * A TextBox subclass that selects all of its text in its Enter handler, so typing after the box
 * gets focus replaces the old value.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 重构TextBox
    /// 获得焦点时，文本反白显示
    /// </summary>
    public partial class MyTextBox : TextBox
    {
        private System.ComponentModel.IContainer components = null;
        public MyTextBox()
        {
            InitializeComponent();
        }

        private void MyTextBox_Enter(object sender, System.EventArgs e)
        {
            SelectAll();
        }
    }
}
