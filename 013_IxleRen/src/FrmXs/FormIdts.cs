/*
 * A dialog that keeps the jgid passed at construction in mJgid and, through SetButtonFocus, moves
 * keyboard focus onto button1 from whichever event that handler is attached to.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro;

namespace IxleRen.FrmXs
{
    public partial class FormIdts : System.Windows.Forms.Form
    {
        readonly string mJgid;
        readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Button button1;
        private IContainer components = null;


        public FormIdts(string jgid)
        {
            // mJgid is already set when InitializeComponent runs.
            mJgid = jgid;
            InitializeComponent();
        }

        private void SetButtonFocus(object sender, EventArgs e)
        {
            button1.Focus();
        }
    }
}
