/*
 * A chooser with several buttons. Choose stores the clicked button's caption in _strMzYbLx and
 * closes with OK, so the caller reads the choice as text after ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    public partial class FrmGzSel : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        public string _strMzYbLx { get; set; }
        private IContainer components = null;
        public FrmGzSel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 医保, or the 农合 class (黔合, 百合) whose settlement the caller opens: the button's text.
        /// </summary>
        void Choose(object sender, EventArgs e)
        {
            // The cast expects Choose to be attached only to Button controls; any other sender
            // throws InvalidCastException.
            _strMzYbLx = ((Button)sender).Text;
            DialogResult = DialogResult.OK;
        }

        void TButButton1Click(object sender, EventArgs e)
        {
           
        }
    }
}
