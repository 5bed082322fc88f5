/*
 * A lock screen. A timer keeps forcing it to the top, and Hold can disable the program's other
 * open forms and later re-enable them. Unlock checks the typed text with CheckCzyPass. On a match,
 * it marks the screen unlocked, shows the Windows taskbar again through FindWindow and ShowWindow,
 * and closes. A wrong password leaves the lock in place.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace valvalio.frm
{
    /// <summary>
    /// 界面锁定
    /// </summary>
    public partial class FrmLock : Form
    {
        // hide the taskbar
        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// SwHide (0) and SwShow (5) are the Win32 SW_HIDE and SW_SHOW commands for ShowWindow.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(int hWnd, int nCmdShow);

        // for hide and show the taskbar
        private const int SwHide = 0;
        private const int SwShow = 5;

        /// <summary>
        /// Set true only after a correct password, just before Close.
        /// </summary>
        private bool unlocked;

        private TextBox txtPassword;
        private Timer timerTop;
        private TorbeTro.MyControl.MyPanel pnlMain;
        private Button btnUnlock;
        private Button btnExit;
        private Label lblTitle;
        private TorbeTro.MyControl.MyPanel pnlInput;
        private Label lblPassword;
        private Button btnHelp;

        readonly MyCommon myCommon = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLock()
        {
            InitializeComponent();
        }

        private void btnUnlock_Click(object sender, EventArgs e)
        {
            UnLockScrean();
        }

        /// <summary>The operator's password unlocks: the taskbar comes back and the screen closes.</summary>
        private void UnLockScrean()
        {
            // On a wrong password, the text is selected so that retyping replaces it.
            if (!myCommon.CheckCzyPass(txtPassword.Text))
            {
                ZnGeneral.JbMess("密码错误！");
                txtPassword.SelectAll();
                return;
            }
            unlocked = true;
            // FindWindow with a null window name matches by class only. "Shell_TrayWnd" is the
            // taskbar's window class.
            ShowWindow(FindWindow("Shell_TrayWnd", null), SwShow);
            Close();
        }

        /// <summary>The program's other windows that the lock disabled, until it lets them go (bHold false).</summary>
        private readonly System.Collections.Generic.List<Form> held = new System.Collections.Generic.List<Form>();

        /// <summary>
        /// Hold(true) records only forms that are enabled and are not this one, so a form that was
        /// already disabled stays disabled on release. A second Hold(true) adds nothing new,
        /// because the held forms are no longer enabled. Hold(false) re-enables exactly the
        /// recorded forms and empties the list.
        /// </summary>
        private void Hold(bool bHold)
        {
            if (bHold)
            {
                foreach (Form f in Application.OpenForms)
                    if (f != this && f.Enabled) held.Add(f);
            }
            foreach (Form f in held) f.Enabled = !bHold;
            if (!bHold) held.Clear();
        }

        /// <summary>
        /// Reasserts TopMost on every tick, so another window cannot stay above the lock.
        /// </summary>
        private void timerTop_Tick(object sender, EventArgs e)
        {
            this.TopMost = true;
        }

        /// <summary>
        /// 提醒及帮助
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens help topic 26.
            ZnGeneral.GetHelp(26);
        }
    }
}
