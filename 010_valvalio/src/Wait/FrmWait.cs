/*
 * A form with a public label and a private progress bar; the constructor calls InitializeComponent
 * and the Load handler does nothing.
 */
using System;
using System.Windows.Forms;

namespace valvalio.Wait
{
    public partial class FrmWait : Form
    {
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;
        public FrmWait()
        {
            InitializeComponent();
        }
        private void FrmWait_Load(object sender, EventArgs e)
        {
        }

    }
}
