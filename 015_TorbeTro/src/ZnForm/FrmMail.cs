/*
 * A mail window for the table name passed to its constructor. The handler of btnCancel is the one
 * that calls ZnGeneral.SendMail with TableName. The handler of btnOK closes the window. Each
 * activation puts focus back into the mail text box.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;

namespace TorbeTro.ZnForm
{
    public partial class FrmMail : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt内容;
        private System.Windows.Forms.TextBox txt邮件;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        /// <summary>
        /// Set only in the constructor, from its argument aa; SendMail receives this value.
        /// </summary>
        private readonly string TableName = "";
        private System.ComponentModel.IContainer components = null;

        public FrmMail(String aa)
        {
            this.TableName = aa;
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ZnGeneral.SendMail(this.TableName);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmMail_Activated(object sender, EventArgs e)
        {
            this.txt邮件.Focus();
        }
    }
}
