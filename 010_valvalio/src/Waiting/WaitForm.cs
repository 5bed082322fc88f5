/*
 * A form with a public label, a private progress bar and a StrFormTs string property backed by a
 * field. It also declares Win32 window-message constants and imports ReleaseCapture and
 * SendMessage from user32.dll. ReleaseCapture releases the mouse capture, and SendMessage posts a
 * message such as WM_SYSCOMMAND to a window handle.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace valvalio.Waiting
{
    //进度条类

    public partial class WaitForm : Form
    {
        // 窗口消息 
        public const int WM_SYSCOMMAND = 0x0112;

        // 窗口拖动
        public const int SC_MOVE = 0xF010;
        /// <summary>
        /// HTCAPTION is the caption-area hit-test value, used together with the move command above.
        /// </summary>
        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Backing field for StrFormTs; it holds whatever was last assigned, with no checks.
        /// </summary>
        private string _strformts;
        public string StrFormTs
        {
            get
            {
                return _strformts;
            }
            set
            {
                _strformts = value;
            }
        }
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.IContainer components = null;

        public WaitForm()
        {
            InitializeComponent();
        }
    }
}
