/*
 * A NumericUpDown subclass whose constructor only runs the designer-generated setup.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 自制数字输入控件
    /// </summary>
    public partial class MyNumericUpDown : NumericUpDown
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 自制数字输入控件
        /// </summary>
        public MyNumericUpDown()
        {
            InitializeComponent();
        }
    }
}
