/*
 * Dialog that asks for a decimal amount and hands it back to the caller through the public field
 * decKlye. The constructor keeps the amount the form was opened with, and the charge button runs
 * Charge. Charge fills decKlye from the numeric box before it sets DialogResult, so a caller that
 * reads decKlye after ShowDialog returns OK sees the value the user entered.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;

namespace ZnCfgl.Forms
{
    public partial class ChargeForm : System.Windows.Forms.Form
    {
        private readonly decimal _amount;

        /// <summary>
        /// The dialog's result. Charge sets it from numEditBox1 just before it confirms. Until
        /// Charge runs it keeps the decimal default of zero.
        /// </summary>
        public decimal decKlye;

        private System.Threading.Thread _thread;

        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();

        private TorbeTro.MyControl.MyPanel myPanel1;

        private TorbeTro.MyControl.MyComboBox comboBox1;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label label4;

        private TorbeTro.MyControl.MyTextNumBox numEditBox1;

        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Button button2;

        private System.Windows.Forms.Button button3;

        private System.Windows.Forms.Button button4;

        private System.ComponentModel.IContainer components = null;

        public ChargeForm(decimal amount)
        {
            _amount = amount;
            // Creates the controls declared above. numEditBox1 is null until this call, so Charge
            // must not run before construction finishes.
            InitializeComponent();
        }

        private void ChargeButton_Click(object sender, EventArgs e)
        {
            Charge();
        }

    
        /// <summary>The card payment: the amount entered is the card balance taken.</summary>
        private void Charge()
        {
            // The value is stored before DialogResult is set, so it is already in place when
            // ShowDialog returns to the caller.
            decKlye = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(numEditBox1.Text);
            // On a form shown with ShowDialog, assigning DialogResult hides the form and makes
            // ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
}
}
