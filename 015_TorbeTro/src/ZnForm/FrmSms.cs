/*
 * A dockable SMS window with two ways in. The account constructor upper-cases the account,
 * password and run string and keeps the full layout (Status 0). The row-list constructor keeps the
 * rows and an id, collapses the left split panel and hides panel2 (Status 1). Because the account
 * fields are readonly, SetAccount changes the account by opening a new FrmSms in the same
 * DockPanel and closing this one. LoadBook and EditBook keep the address book list in step with
 * HZ_TXL through FrmSmsD and FrmSmsDedit. AddPhones builds the comma-separated recipient list in
 * txtPhone. The msdp.dll imports declare the SMS gateway functions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using System.Runtime.InteropServices;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmSms : DockContent
    {
        /// <summary>
        /// Server entries written as host:port, separated by ';'.
        /// </summary>
        private const string StrServer = "se1.china-sms.com:9900;se2.china-sms.com:9900;se3.china-sms.com:9900;se5.china-sms.com:9900";
        private readonly String StrZh;
        private readonly String StrMm;
        private String[] StrServerArray;
        private DataTable DtTongXun;
        private DataTable DtTable;
        private readonly String strRun;
        private System.Data.DataRow[] drList;
        private String StrSmsID;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnSet;
        private System.Windows.Forms.ToolStripButton btnComm;
        private System.Windows.Forms.ToolStripButton btnTs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private MyC1FlexGrid my_Grd;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox txtMess;
        private MyPanel panel2;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnSend;
        private System.Windows.Forms.ToolStripButton btnErr;
        private System.Windows.Forms.ToolStripButton btnDraft;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btnCopyPhone;
        private System.Windows.Forms.ToolStripButton btnCelPhone;
        private System.Windows.Forms.ToolStripButton btnZdyPhone;
        private System.Windows.Forms.ToolStripButton btnUsers;
        private MyDataGridView my_Grd2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private ButtonFrame btnSh;
        private ButtonFrame btnKz;
        private ButtonFrame btnTxGl;
        private ButtonFrame btnLbGl;
        private readonly BindingSource responseBindingSource = new BindingSource();
        private readonly BindingSource selfreportBindingSource = new BindingSource();
        private readonly int Status = 0;
        private System.ComponentModel.IContainer components = null;

        public FrmSms(string _StrZh, string _StrMm, string _strRun)
        {
            // ToUpper is called on each argument, so none may be null; SetAccount passes "" in
            // place of null for this reason.
            this.StrZh = _StrZh.ToUpper();
            this.StrMm = _StrMm.ToUpper();
            this.strRun = _strRun.ToUpper();
            this.Status = 0;
            this.InitializeComponent();
        }

        /// <summary>
        /// This constructor leaves StrZh, StrMm and strRun unset, so they stay null; StrSmsID holds
        /// the _strRun passed in.
        /// </summary>
        public FrmSms(System.Data.DataRow[] Dr, String _strRun)
        {
            this.StrSmsID = _strRun;
            this.drList = Dr;
            this.InitializeComponent();
            // A splitter distance of zero, with Panel1 hidden, leaves the whole of splitContainer1
            // to its second panel.
            this.splitContainer1.SplitterDistance = 0;
            this.splitContainer1.Panel1.Visible = false;
            this.panel2.Visible = false;
            this.Status = 1;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>设置: the SMS account (FrmSmsLogin); the window opens again with it, as the account comes in when it is built.</summary>
        private void SetAccount(object sender, EventArgs e)
        {
            using (var f = new FrmSmsLogin())
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                // Tag is copied so the new window carries the same tag as this one.
                var sms = new FrmSms(f.RunName ?? "", f.RunPass ?? "", this.strRun ?? "") { Tag = this.Tag };
                // this.DockPanel is read and the new window shown before Close, so the new window
                // docks where this one was.
                sms.Show(this.DockPanel);
                this.Close();
            }
        }

        /// <summary>The address book (HZ_TXL) in the list beside the message.</summary>
        private void LoadBook()
        {
            this.DtTongXun = FrmSmsD.Book();
            this.responseBindingSource.DataSource = this.DtTongXun;
        }

        /// <summary>新增 / 修改 an entry of the address book (FrmSmsDedit), 删除 the current one.</summary>
        private void EditBook(object sender, EventArgs e)
        {
            // Current may be null or something other than a DataRowView; in both cases dr is null.
            DataRow dr = this.responseBindingSource.Current is DataRowView v ? v.Row : null;
            // One handler serves btnAdd, btnEdit and btnDel, and sender decides which action runs.
            if (sender == this.btnDel)
            {
                // Nothing is deleted without a current entry and a yes from the confirmation box.
                if (dr != null && ZnGeneral.JbMess("确定删除吗？", "yesno")) FrmSmsD.Delete(dr);
            }
            else if (sender == this.btnAdd || dr != null)
            {
                // Add passes a null row and "ADD"; edit passes the current row and "EDIT". Edit
                // with no current entry opens nothing.
                using (var f = new FrmSmsDedit(sender == this.btnAdd ? null : dr, this.DtTongXun, sender == this.btnAdd ? "ADD" : "EDIT")) f.ShowDialog(this);
            }
            // Reloads after every branch, even a cancelled dialog, so the list always shows what
            // HZ_TXL holds. DtTongXun is replaced by a fresh table each time.
            this.LoadBook();
        }

        private void AddPhones(object phone)
        {
            // Convert.ToString of null gives "", which is skipped. For example, with txtPhone
            // "138,139", adding "139" finds a match and adds nothing, while adding "150" makes
            // "138,139,150". A comma goes in only when the box already has text.
            string p = Convert.ToString(phone).Trim();
            if (p.Length > 0 && Array.IndexOf(this.txtPhone.Text.Split(','), p) < 0) this.txtPhone.AppendText((this.txtPhone.TextLength > 0 ? "," : "") + p);
        }

        #region "动态链接库函数调用"
        /// <summary>
        /// The string parameters use the default ANSI marshaling of DllImport. Each function
        /// returns an int status.
        /// </summary>
        [DllImport("msdp.dll", EntryPoint = "SkInit")]
        private static extern int SkInit(string SkUser, string SkPassword, string SkIdentify, int SkCodeType, string SkHost, int SkPort, string SkLogFileName, string SkVersion);

        [DllImport("msdp.dll", EntryPoint = "SkLogout")]
        private static extern int SkLogout();

        /// <summary>
        /// The message number and its length come back through the two out parameters.
        /// </summary>
        [DllImport("msdp.dll", EntryPoint = "SkMultiSend")]
        private static extern int SkMultiSend(int SkInterfaceMode, string SkPhoneNumber, string SkContent, string SkFormatContent, string SkTimer, Byte[] SkReadDate, Byte[] SkUserDefineExtNumber, out int SkMessageNumber, out int SkMessageNumberLen);

        [DllImport("msdp.dll", EntryPoint = "SkQueryAccu")]
        private static extern int SkQueryAccu(out int SkAccu);

        [DllImport("msdp.dll", EntryPoint = "SkModifyPwd")]
        private static extern int SkModifyPwd(string SkNewPassword);

        [DllImport("msdp.dll", EntryPoint = "SkCheckContent")]
        private static extern int SkCheckContent(string SkContent, Byte[] SkCheckResultCode);
        #endregion
    }
}
