using System;
using System.Windows.Forms;
using TorbeTro.SelteVia;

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

    private void BtnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /* ' 设置光标焦点 */
    private void FrmUserEdit_Shown(object sender, EventArgs e)
    {
      // Focus has to be set in Shown, because a control cannot take focus before the form is
      // visible.
      txtUserPass.Focus();
    }
  }
}
