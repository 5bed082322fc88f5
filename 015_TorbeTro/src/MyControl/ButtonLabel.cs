/*
 * A Button subclass whose constructor just runs InitializeComponent, so any setup it has comes
 * from the designer part of the class.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace TorbeTro.MyControl
{
    public partial class ButtonLabel : System.Windows.Forms.Button
    {
        private System.ComponentModel.IContainer components = null;

        public ButtonLabel()
        {
            InitializeComponent();
        }
    }
}
