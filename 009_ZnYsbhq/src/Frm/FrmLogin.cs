using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using TorbeTro.SelteVia;

namespace ZnYsbhq.Frm
{
  /// <summary>
  /// 控制登陆对话框
  /// </summary>
  public partial class FrmLogin : Form
  {
    /// <summary>
    /// Sending WM_SYSCOMMAND with SC_MOVE | HTCAPTION after ReleaseCapture lets the user drag this
    /// borderless dialog by its body.
    /// </summary>
    public const int WM_SYSCOMMAND = 0x0112;
    public const int SC_MOVE = 0xF010;
    public const int HTCAPTION = 0x0002;

    Label label1;
    Label label2;
    TorbeTro.MyControl.ButtonFrame buttonFrame1;
    TorbeTro.MyControl.ButtonFrame buttonFrame2;
    Panel panel1;
    TorbeTro.MyControl.MyPanel MyPanelDialog1;
    TorbeTro.MyControl.MyTextBox txtUserName;
    TorbeTro.MyControl.MyTextBox txtUserPass;
    Label label3;
    CheckBox checkBox1;

    [DllImportAttribute("user32.dll")]
    public static extern bool ReleaseCapture();
    [DllImportAttribute("user32.dll")]
    public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

    System.ComponentModel.IContainer components = null;

    static FrmLogin()
    {
      obvozo.Startup();
    }

    public FrmLogin()
    {
      InitializeComponent();
    }

    private void FrmLogin_Shown(object sender, EventArgs e)
    {
      // The password box gets focus once the form is shown, so the user can type the password
      // straight away.
      txtUserPass.Focus();
    }

    private void FrmLogin_Load(object sender, EventArgs e)
    {
    }
  }
}
