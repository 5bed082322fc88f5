/*
 * A borderless login dialog. On load, the operator list is filled from sy_user. The login button
 * looks up the chosen operator's row, compares its mm column with the typed password, and on a
 * match copies the operator's name, type, department and menu rights into static session classes.
 * It then records the operator as online in sy_loginuser and returns DialogResult.OK. Pressing
 * Enter in the password box runs the same login path, and dragging the top panel moves the window
 * through Win32 messages.
 */
using System; 
using System.ComponentModel; 
using System.Windows.Forms; 
using System.Data;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using TorbeTro.MyControl;
using System.Runtime.InteropServices;

namespace ZendaDex.FrmSQ
{
    public partial class FrmDaLogin : Form
    {
        /// <summary>
        /// These values go to SendMessage so that a mouse-down on the panel starts a system move,
        /// as a caption drag would; SC_MOVE + HTCAPTION is 0xF012.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        private Label lblTitle;
        private Button btnClose;
        private Label lblUser;
        private MyTextBox txtPassword;
        private Button btnLogin;
        private Button btnExit;
        private MyPanel panelMain;
        private MyTextBox textBox2;
        private Label lblPassword;
        private Panel panelTop;
        private MyComboBox cmbUser;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        private readonly MyCommon Mycommon = new MyCommon();
        private IContainer components = null;

        public FrmDaLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Focus in textBox2 is passed on to the operator list.
        /// </summary>
        private void TextBox2_GotFocus(object sender, EventArgs e)
        {
            cmbUser.Focus();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            MyFunction.SysExit();
        }

        /// <summary>Lists the operators of sy_user by name.</summary>
        private void FrmDaLogin_Load(object sender, EventArgs e)
        {
            // The list shows yhxm, while SelectedValue gives yhdm, which the login lookup uses.
            cmbUser.DataSource = RunSqlCommon.GetDataTableSql("select yhdm, yhxm from sy_user order by yhdm");
            cmbUser.DisplayMember = "yhxm";
            cmbUser.ValueMember = "yhdm";
        }

        /// <summary>Checks the chosen operator's password and fills the session globals.</summary>
        private void BtnLogin_Click(object sender, EventArgs e)
        {
            // The lookup is parameterized by the selected yhdm. With no selection, dt stays null
            // and takes the same error path as a wrong password.
            DataTable dt = cmbUser.SelectedValue == null ? null : DbHelperMsSql.Query("select * from sy_user where yhdm=@yhdm", new SqlParameter("@yhdm", cmbUser.SelectedValue.ToString()));
            // The password must match the stored mm value exactly as a string.
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["mm"].ToString() != txtPassword.Text)
            {
                ZnGeneral.JbMess("用户名或密码错误，请重新输入！");
                txtPassword.Focus();
                return;
            }
            DataRow dr = dt.Rows[0];
            ZnPublicClass.StrCzy = dr["yhxm"].ToString();
            ZnPublicClass.StrUsLx = dr["lx"].ToString();
            ZnPublicClass.StrKs = dr["ks"].ToString();
            // qx is a comma-separated list of menu rights with empty entries dropped; for example,
            // "a,,b," gives a and b.
            ZnPublicClass.StrMenuQx = dr["qx"].ToString().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            ZnPublicClass.StrSysEn = Mycommon.IniRead("dbconfig.ini", "SysNameYw", true);
            ZendaDex.Class.ZnSqPublic.StrYhbh = dr["yhdm"].ToString();
            ZendaDex.Class.ZnSqPublic.StrYhxm = dr["yhxm"].ToString();
            LogOnline(dr["yhdm"].ToString(), dr["yhxm"].ToString());
            // Setting DialogResult closes the modal dialog, and its caller sees OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>The operator is online (sy_loginuser, which 002's server window lists) from the login until the program ends.</summary>
        private static void LogOnline(string strYhdm, string strYhxm)
        {
            string ip = "";
            // Takes this machine's first IPv4 address. If there is none, or a socket error occurs,
            // ip stays empty.
            try { ip = Array.Find(System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName()), a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)?.ToString() ?? ""; }
            catch (System.Net.Sockets.SocketException) { }
            // Deleting before inserting, in the same batch, leaves one row per operator and
            // machine name from this code, even after logging in again.
            const string del = "delete from sy_loginuser where yhdm=@yhdm and jqmc=@jqmc";
            DbHelperMsSql.ExecuteSql(del + "; insert into sy_loginuser (yhdm, yhxm, jqmc, ip, dlsj) values (@yhdm, @yhxm, @jqmc, @ip, getdate())",
                new SqlParameter("@yhdm", strYhdm), new SqlParameter("@yhxm", strYhxm), new SqlParameter("@jqmc", Environment.MachineName), new SqlParameter("@ip", ip));
            // When the process exits, the same operator-and-machine row is deleted using the
            // captured code.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                DbHelperMsSql.ExecuteSql(del, new SqlParameter("@yhdm", strYhdm), new SqlParameter("@jqmc", Environment.MachineName));
        }

        private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BtnLogin_Click(sender, e);
            }
        }

        /// <summary>Drags the borderless window by its title bar.</summary>
        private void PanelTop_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            // ReleaseCapture frees the mouse so that the system move loop can take over the drag.
            SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
    }
}
