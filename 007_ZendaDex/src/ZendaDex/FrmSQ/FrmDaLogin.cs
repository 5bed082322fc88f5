using System; 
using System.ComponentModel; 
using System.Windows.Forms; 
using valvalio.MyClass;
using TorbeTro.MyControl;
using System.Runtime.InteropServices;

namespace ZendaDex.FrmSQ
{
    public partial class FrmDaLogin : Form
    {
        /// <summary>
        /// Sending WM_SYSCOMMAND with SC_MOVE plus HTCAPTION after ReleaseCapture makes Windows
        /// drag the form as if its title bar were grabbed.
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

        /// <summary>
        /// ReleaseCapture must come before SendMessage, or the mouse capture held by the clicked
        /// control blocks the move.
        /// </summary>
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
        /// Like the hidden box on the query form, this box hands focus straight on to the user
        /// combo box.
        /// </summary>
        private void TextBox2_GotFocus(object sender, EventArgs e)
        {
            cmbUser.Focus();
        }

        /// <summary>
        /// Exit ends the whole program here instead of returning Cancel, so Main never reaches the
        /// main shell.
        /// </summary>
        private void BtnExit_Click(object sender, EventArgs e)
        {
            MyFunction.SysExit();
        }
    }
}
