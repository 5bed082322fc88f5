/*
 * A screen-lock dialog that only lets the user past with the operator's login password.
 * UnLockScrean checks the typed text through CheckCzyPass. On a match it sets blnLock and closes
 * the form. On a mismatch it shows a message and selects the typed text, so the next entry
 * replaces it. Each activation sets TopMost again, and the out button exits the whole system
 * through ZnGeneral.SysExit.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    public partial class FrmLock : Form
    {
        private bool blnLock;
        private TextBox txtPass;
        private System.Windows.Forms.Timer timer1;
        private Panel panel1;
        private Button btnCancel;
        private Button btnOK;
        private Label label3;
        private Panel panel2;
        private Button btnOut;
        private Label lblInfo;
        private Button btnClear;
        private System.ComponentModel.IContainer components = null;

        public FrmLock()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The cancel button does not dismiss the lock; it runs the same password check as
        /// unlocking.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.UnLockScrean();
        }

        /// <summary>The operator's login password unlocks the screen.</summary>
        private void UnLockScrean()
        {
            if (!new valvalio.MyClass.MyCommon().CheckCzyPass(txtPass.Text))
            {
                ZnGeneral.JbMess("密码错误！");
                txtPass.SelectAll();
                return;
            }
            // blnLock is set before Close, so it already holds true by the time the form's closing
            // runs.
            blnLock = true;
            Close();
        }

        private void FrmLock_Activated(object sender, EventArgs e)
        {
            // Set on every activation, so the lock window comes back to the front each time it
            // regains focus.
            this.TopMost = true;
        }

        private void lblInfo_Click(object sender, EventArgs e)
        {
            ZnGeneral.JbMess("请录入登陆系统时的密码！");
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            ZnGeneral.SysExit();
        }
    }
}
