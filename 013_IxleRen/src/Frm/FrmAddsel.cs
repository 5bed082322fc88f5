/*
 * A small dialog for picking one of six radio-button types. On 确定 it copies the text of the
 * checked button into the public field lx and closes with OK, so the caller reads lx after
 * ShowDialog returns OK.
 */
using System.Windows.Forms;

namespace IxleRen.Frm;

/// <summary>
/// 选择类型，方便输入
/// </summary>
public partial class FrmAddsel : Form
{
    /// <summary>
    /// 选择类型（西药，中药，器械）
    /// </summary>
    public string lx = "西药";

    private System.ComponentModel.IContainer components = null;
    private RadioButton radioButton1;
    private RadioButton radioButton2;
    private RadioButton radioButton3;
    private RadioButton radioButton4;
    private RadioButton radioButton5;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private TorbeTro.MyControl.MyPanel panel1;
    private TorbeTro.MyControl.MyButtonPelmenia button1;
    private TorbeTro.MyControl.MyButtonPelmenia button2;
    private TorbeTro.MyControl.MyPanel panel2;
    private TorbeTro.MyControl.MyPanel panel3;
    private RadioButton radioButton6;
    private Label label7;
    private Label label8;
    private TorbeTro.MyControl.MyPanel panel4;

    /// <summary>
    /// 初始控件
    /// </summary>
    public FrmAddsel() => InitializeComponent();

    /// <summary>
    /// A static constructor runs once, before the first instance of this form is created.
    /// </summary>
    static FrmAddsel() => obvozo.Startup();

    /// <summary>确定: the type of the checked radio button.</summary>
    private void btnOk_Click(object sender, System.EventArgs e)
    {
        // Each button is tested in turn, and a later checked one overwrites an earlier one. If
        // none is checked, lx keeps its previous value, which starts as 西药.
        foreach (var rb in new[] { radioButton1, radioButton2, radioButton3, radioButton4, radioButton5, radioButton6 })
            if (rb.Checked) lx = rb.Text;
        // Setting DialogResult closes the modal dialog and signals the caller to read lx.
        DialogResult = DialogResult.OK;
    }
}
