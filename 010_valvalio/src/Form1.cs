/*
 * A Form whose constructor only calls InitializeComponent; its components container starts as
 * null.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace valvalio
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        public Form1()
        {
            InitializeComponent();
        }
    }
}
