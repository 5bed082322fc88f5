/*
 * A form that shows a caller's BindingSource in a grid under a given title, used as the F1 help
 * list.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// F1帮助
    /// </summary>
    public partial class FrmGridShow : Form
    {
        private readonly string _title;
        public MyC1FlexGrid myC1FlexGrid1;
        private readonly System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// F1帮助
        /// </summary>
        public FrmGridShow(System.Windows.Forms.BindingSource bindingSource, string title)
        {
            // Replaces the field's initial BindingSource with the caller's, so the grid works on
            // the caller's rows and current position.
            bindingSource1 = bindingSource;
            _title = title;
            InitializeComponent();
        }
    }
}
