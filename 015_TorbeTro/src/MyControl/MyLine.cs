/*
 * A Label subclass whose constructor just runs InitializeComponent to apply its designer settings.
 */
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    public partial class MyLine : System.Windows.Forms.Label
    {
        private System.ComponentModel.IContainer components = null;

        public MyLine()
        {
            InitializeComponent();
        }
    }
}
