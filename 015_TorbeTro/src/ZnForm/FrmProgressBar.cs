/*
 * A progress window whose bar and label are public for callers to update. The constructor stores
 * the instance in Frmprogressbar, and the activation handler does nothing.
 */
using System;
using System.Windows.Forms;


namespace TorbeTro.ZnForm
{
    public partial class FrmProgressBar : Form
    {
        public FrmProgressBar Frmprogressbar;
        public ProgressBar progressBar1;
        private Panel panel1;
        public Label label2;
        private System.ComponentModel.IContainer components = null;

        public FrmProgressBar()
        {
            this.InitializeComponent();
            Frmprogressbar = this;
        }

        private void FrmProgressBar_Activated(object sender, EventArgs e)
        {

        }
    }
}
