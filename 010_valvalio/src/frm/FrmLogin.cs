/*
 * A login dialog built on sy_user. Load reads the whole table into dtable and fills the department
 * box with each distinct ks. Selecting a department fills the user box with that department's yhxm
 * values. Login finds the row by department and name, compares its mm with the typed password, and
 * on a match fills the session globals in ZnPublicClass and ZnSqPublic. dtable starts empty, so
 * the filters find nothing until Load has run.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace valvalio.frm
{
    public partial class FrmLogin : Form
    {
        #region 内部变量
        /// <summary>
        /// 页面标识
        /// </summary>
        private readonly string sCaption;

        private ComboBox cboDepartment;
        private TorbeTro.MyControl.MyTextBox txtPassword;
        private Label lblDepartment;
        private Label lblUser;
        private Label lblPassword;
        private ComboBox cboUser;
        private TorbeTro.MyControl.ButtonFrame btnLogin;
        private TorbeTro.MyControl.ButtonFrame btnCancel;
        private TorbeTro.MyControl.ButtonFrame btnHelp;
        private Panel pnlTop;
        private TorbeTro.MyControl.MyPanel pnlMain;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="Caption"></param>
        public FrmLogin(string Caption)
        {
            // Kept until Load, which puts it in the title bar.
            sCaption = Caption;
            InitializeComponent();
        }
        #endregion

   

        #region 系统登录相关代码

        readonly MyCommon myCommon = new MyCommon();

        /// <summary>
        /// Shown fires after the window is visible, so the focus request takes effect.
        /// </summary>
        private void FrmLogin_Shown(object sender, EventArgs e)
        {
            cboUser.Focus();
        }

        /// <summary>
        /// 窗口关闭后释放控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>Operators of sy_user; departments from their ks.</summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            Text = sCaption;
            // Every operator is loaded once; all later department and login lookups filter this
            // in-memory table.
            dtable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from sy_user order by yhdm");
            // Contains keeps each department once, in the order first met under the yhdm sort.
            foreach (DataRow dr in dtable.Rows)
                if (!cboDepartment.Items.Contains(dr["ks"].ToString())) cboDepartment.Items.Add(dr["ks"].ToString());
            // Setting SelectedIndex raises SelectedIndexChanged, which fills the user box.
            if (cboDepartment.Items.Count > 0) cboDepartment.SelectedIndex = 0;
        }

        /// <summary>The department's operators into the user box.</summary>
        private void cboDepartment_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing first keeps names from different departments from piling up.
            cboUser.Items.Clear();
            // Single quotes are doubled for the DataTable.Select expression: a department a'b
            // becomes ks='a''b'.
            foreach (DataRow dr in dtable.Select("ks='" + cboDepartment.Text.Replace("'", "''") + "'")) cboUser.Items.Add(dr["yhxm"].ToString());
            if (cboUser.Items.Count > 0) cboUser.SelectedIndex = 0;
        }

        /// <summary>Checks the password and fills the session globals.</summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // If two rows share the same department and name, only the first, drs[0], is checked.
            DataRow[] drs = dtable.Select("ks='" + cboDepartment.Text.Replace("'", "''") + "' and yhxm='" + cboUser.Text.Replace("'", "''") + "'");
            // An exact, case-sensitive string comparison. A missing row and a wrong password give
            // the same message.
            if (drs.Length == 0 || drs[0]["mm"].ToString() != txtPassword.Text)
            {
                ZnGeneral.JbMess("用户名或密码错误，请重新输入！");
                txtPassword.Focus();
                return;
            }
            ZnPublicClass.StrCzy = drs[0]["yhxm"].ToString();
            ZnPublicClass.StrUsLx = drs[0]["lx"].ToString();
            ZnPublicClass.StrKs = drs[0]["ks"].ToString();
            // Permissions are split on commas with empty parts dropped: "1,,3," gives {"1","3"}.
            ZnPublicClass.StrMenuQx = drs[0]["qx"].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // The system name comes from key SysNameYw in dbconfig.ini.
            ZnPublicClass.StrSysEn = myCommon.IniRead("dbconfig.ini", "SysNameYw", true);
            ZendaDex.Class.ZnSqPublic.StrYhbh = drs[0]["yhdm"].ToString();
            ZendaDex.Class.ZnSqPublic.StrYhxm = drs[0]["yhxm"].ToString();
            // The main window that opened it (切换用户, 重新登录) shows the new operator and his menus.
            (Owner as FrmZnMain)?.InitializeSys();
            // On a modal dialog, this closes the window.
            DialogResult = DialogResult.OK;
            // Setting DialogResult does not close a modeless form, so it is closed explicitly.
            if (!Modal) Close();
        }

        private void pnlTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the mouse capture and then sending WM_SYSCOMMAND with SC_MOVE+HTCAPTION
            // (0xF012) starts a window drag. This lets the top panel act as a title bar.
            ReleaseCapture();
            SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }

        #endregion
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Win32 message and command values used by pnlTop_MouseDown.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        private readonly string FOEEM= CfPublic.GetYbLx();
        /// <summary>
        /// Starts as an empty table, so a Select before Load returns no rows instead of throwing.
        /// </summary>
        private DataTable dtable = new DataTable();

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Shows a first-login hint and the menu path for setting up operators.
            ZnGeneral.JbMess("1.初次登陆：科室：内科  用户名：张三  登录密码：123\r\n2.登录用户设置：\r\n【系统数据设置】→【操作员及权限管理】");
        }

    }
}
