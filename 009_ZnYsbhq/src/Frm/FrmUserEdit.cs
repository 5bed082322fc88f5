/*
 * Lets the logged-in user change their user name and password. It overwrites the YS_USER row whose
 * name equals the stored login name, then updates the static login fields to match.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm
{
  public partial class FrmUserEdit : Form
  {
    ToolTip toolTip1;
    Label label1;
    TorbeTro.MyControl.MyTextBox txtUserName;
    Label label2;
    TorbeTro.MyControl.MyTextBox txtUserPass;
    TorbeTro.MyControl.ButtonFrame buttonFrame1;
    TorbeTro.MyControl.ButtonFrame buttonFrame2;
    GroupBox groupBox1;
    GroupBox groupBox2;
    Label label3;
    Label label4;
    Label label5;

    System.ComponentModel.IContainer components = null;

    static FrmUserEdit()
    {
      obvozo.Startup();
    }

    public FrmUserEdit()
    {
      InitializeComponent();
    }

    private void FrmUserEdit_Load(object sender, EventArgs e)
    {
    }

    /// <summary>Saves the new user name and password over the logged-in user's row of YS_USER.</summary>
    private void BtnSave_Click(object sender, EventArgs e)
    {
      // Only the name is checked; an empty password is accepted and saved.
      if (txtUserName.Text.Trim().Length == 0)
      {
        ZnGeneral.JbMess("用户名不能为空！");
        return;
      }
      // The old name comes from the login, and a null becomes an empty name in the WHERE clause.
      // The password is saved untrimmed, the same way the login compares it.
      DbHelperMsSql.ExecuteSql("update YS_USER set yhm=@yhm, mm=@mm where yhm=@old", new[] { new SqlParameter("@yhm", txtUserName.Text.Trim()),
        new SqlParameter("@mm", txtUserPass.Text), new SqlParameter("@old", YsMainClass._strUserName ?? "") });
      // Refreshed after the UPDATE so a later save in this session looks up the row by its new
      // name.
      YsMainClass._strUserName = txtUserName.Text.Trim();
      YsMainClass._strUserPass = txtUserPass.Text;
      ZnGeneral.JbMess("用户名和密码已修改。");
      Close();
    }

    private void BtnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /* ' 设置光标焦点 */
    private void FrmUserEdit_Shown(object sender, EventArgs e)
    {
      txtUserPass.Focus();
    }
  }
}
