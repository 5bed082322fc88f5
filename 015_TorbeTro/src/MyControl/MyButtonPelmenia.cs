/*
 * A Button subclass used as the push button on the report and input forms; its constructor only
 * calls InitializeComponent, which applies any styling it has.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 更换按钮样式
    /// </summary>
    public partial class MyButtonPelmenia:Button
    {
        private System.ComponentModel.IContainer components = null;
        public MyButtonPelmenia()
        {
            InitializeComponent();
           
        }
    }
}
