/*
 * A password-confirmation dialog with two text boxes. CheckPass shows an error and keeps the form
 * open unless both entries match and pass the operator check. On success it closes with OK.
 */
using System.Windows.Forms;
using System.ComponentModel;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;
namespace valvalio.frm;

public partial class FrmValuePass : Form
{
    private TorbeTro.MyControl.MyPanel myPanel1;
    private System.Windows.Forms.Label label1;
    private MyButtonPelmenia myButtonPelmenia1;
    private MyButtonPelmenia myButtonPelmenia2;
    private TorbeTro.MyControl.MyPanel myPanel2;
    private System.Windows.Forms.Label label2;
    private MyTextBox myTextBox1;
    private MyTextBox myTextBox2;
    private System.Windows.Forms.Label label3;
    private MyCommon _mycommon = new MyCommon();

    private System.ComponentModel.IContainer components = null;

    public FrmValuePass()
    {
        InitializeComponent();
    }

    /// <summary>OK only when both entries agree and are the operator's password.</summary>
    private void CheckPass()
    {
        // The match is tested first, so CheckCzyPass runs only when the two entries agree.
        if (myTextBox1.Text != myTextBox2.Text || !_mycommon.CheckCzyPass(myTextBox1.Text))
        {
            TorbeTro.SelteVia.ZnGeneral.JbMess("密码错误或两次输入不一致！");
            return;
        }
        // Setting DialogResult closes a modal dialog with OK.
        DialogResult = DialogResult.OK;
    }
}
