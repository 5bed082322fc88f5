/*
 * A TabControl subclass whose constructor only calls InitializeComponent; its components container
 * starts as null.
 */
using System.Windows.Forms;

namespace BraraRen.MyContral
{
    public partial class MyTabControl : System.Windows.Forms.TabControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public MyTabControl()
        {
            InitializeComponent();
        }


    }
}
