using System.Windows.Forms;
using System.ComponentModel;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;
namespace valvalio.frm;

public partial class FrmValuePass : Form
{
    private BraraRen.MyContral.MyPanel myPanel1;
    private System.Windows.Forms.Label label1;
    private MyButtonPelmenia myButtonPelmenia1;
    private MyButtonPelmenia myButtonPelmenia2;
    private BraraRen.MyContral.MyPanel myPanel2;
    private System.Windows.Forms.Label label2;
    private MyTextBox myTextBox1;
    private MyTextBox myTextBox2;
    private System.Windows.Forms.Label label3;
    /// <summary>
    /// Not readonly, unlike the matching field in the other forms.
    /// </summary>
    private MyCommon _mycommon = new MyCommon();

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Only the designer components are built here.
    /// </summary>
    public FrmValuePass()
    {
        InitializeComponent();
    }
}
