/*
 * A dialog that, in the code here, creates a MyCommon helper before InitializeComponent builds its
 * panels, labels, text box and buttons, and closes itself when its close handler runs.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using valvalio.MyContral;
    using TorbeTro.MyControl;

    public partial class FrmDataDownSet : Form
    {
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private Label label1;
        private Label label2;
        private MyTextBox textBox1;
        private readonly valvalio.MyClass.MyCommon common;
        private IContainer components;

        public FrmDataDownSet()
        {
            this.common = new valvalio.MyClass.MyCommon();
            this.InitializeComponent();
        }

        /// <summary>
        /// Close on a form shown with ShowDialog leaves DialogResult at Cancel for the caller.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
