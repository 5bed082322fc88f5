/*
 * A login dialog for the SMS account. FrmSms.SetAccount reads RunName and RunPass after an OK and
 * uses "" in place of null. Choosing a user moves focus to the password box.
 */
using System;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    public partial class FrmSmsLogin : Form
    {
        public String RunName { get; set; }
        public String RunPass { get; set; }
        private MyTextBox myTxtPass;
        private MyTextBox myTxtUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private MyPanel panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.ComponentModel.IContainer components = null;

        public FrmSmsLogin()
        {
            this.InitializeComponent();
        }

        private void myTxtUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.myTxtPass.Focus();
        }
    }
}
