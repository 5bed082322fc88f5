/*
 * Shows a borderless login dialog that checks the typed user name and password against YS_USER. On
 * a match it stores both in YsMainClass's static fields and closes with DialogResult.OK. Cancel
 * closes with DialogResult.Cancel, and the panel can be dragged to move the window.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm
{
  /// <summary>
  /// 控制登陆对话框
  /// </summary>
  public partial class FrmLogin : Form
  {
    /// <summary>
    /// Panel_MouseDown sends these values; SC_MOVE plus HTCAPTION asks Windows to move the window
    /// as if its title bar were being dragged.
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
      txtUserPass.Focus();
    }

    private void FrmLogin_Load(object sender, EventArgs e)
    {
    }

    /// <summary>The user and password must match the row of YS_USER.</summary>
    private void BtnOk_Click(object sender, EventArgs e)
    {
      // The user name is trimmed but the password is sent as typed, so leading or trailing spaces
      // in a password count.
      var dt = RunSqlCommon.GetDataTableSql("select yhm from YS_USER where yhm=@yhm and mm=@mm",
        new[] { new SqlParameter("@yhm", txtUserName.Text.Trim()), new SqlParameter("@mm", txtUserPass.Text) });
      // A null table and an empty one both count as a failed login; focus goes back to the
      // password box for retyping.
      if (dt == null || dt.Rows.Count == 0)
      {
        ZnGeneral.JbMess("用户名或密码错误！");
        txtUserPass.Focus();
        return;
      }
      // FrmUserEdit later finds the row to update by this stored name.
      YsMainClass._strUserName = txtUserName.Text.Trim();
      YsMainClass._strUserPass = txtUserPass.Text;
      DialogResult = DialogResult.OK;
    }

    private void BtnExit_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      // '\0' turns masking off, so a checked box shows the password in clear.
      txtUserPass.PasswordChar = checkBox1.Checked ? '\0' : '*';
    }

    /// <summary>Drags the borderless dialog by its body.</summary>
    private void Panel_MouseDown(object sender, MouseEventArgs e)
    {
      // Mouse capture is released first so the move command can take over the drag.
      ReleaseCapture();
      SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
    }
  }
}
