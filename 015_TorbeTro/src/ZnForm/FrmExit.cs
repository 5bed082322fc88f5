/*
 * Exit confirmation dialog: one button ends the application through ZnGeneral.SysExit, and cancel
 * just closes this dialog.
 */
using System;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    public partial class FrmExit : Form
    {
        private MyPanel myPanel1;
        private Label label1;
        private Panel panel1;
        private ButtonFrame myButtonFrame1;
        private ButtonFrame myButtonFrame2;
        private ButtonFrame myButtonFrame3;
        private TextBox textBox1;
        private Label label2;
        private System.ComponentModel.IContainer components = null;

        public FrmExit()
        {
            InitializeComponent();
        }

        private void ButCance_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void myButtonFrame1_Click(object sender, EventArgs e)
        {
            // This ends the whole program, not just the dialog, and the dialog is not closed
            // first.
            ZnGeneral.SysExit();
        }
    }
}
