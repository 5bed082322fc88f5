/*
 * A form holding only a WebBrowser control; what it shows is set up in InitializeComponent.
 */
using System.Windows.Forms;

namespace TorbeTro.ZnForm
{
    public partial class FrmWnl :Form
    {
        private WebBrowser webBrowser1;
        private System.ComponentModel.IContainer components = null;

        public FrmWnl()
        {
            InitializeComponent();
        }
    }
}
