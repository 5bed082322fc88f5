/*
 * A modal picker. The caller passes an operation name, may preset RunStr, and shows the form. On
 * load the label shows the name and the combo box is filled from the table that the name maps to.
 * On 确定 the trimmed text goes back in RunStr with DialogResult OK.
 */
using System.Diagnostics;
using System.Windows.Forms;
using valvalio.MyClass;

namespace IxleRen.Frm;

/// <summary>
/// 该窗口的功能是提供一个列表供选择。
/// </summary>
public partial class FrmComboBox : Form
{
    /// <summary>
    /// 选中返回值
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string runStr;

    /// <summary>
    /// 打开时的操作值
    /// </summary>
    private readonly string operationValue;

    private readonly MyCommon myCommon = new();
    private System.ComponentModel.IContainer components;
    private TorbeTro.MyControl.MyPanel panel1;
    private Label label1;
    private TorbeTro.MyControl.MyButtonPelmenia button1;
    private TorbeTro.MyControl.MyButtonPelmenia button2;
    private TorbeTro.MyControl.MyPanel panel2;
    private TorbeTro.MyControl.MyComboBox comboBox;

    /// <summary>
    /// 返回值
    /// </summary>
    public string RunStr
    {
        get => runStr;
        set => runStr = value;
    }

    /// <summary>
    /// 初始控件
    /// </summary>
    /// <param name="operation">操作值</param>
    public FrmComboBox(string operation)
    {
        // Kept for Form_Load, where it sets both the label and the query.
        operationValue = operation;
        InitializeComponent();
    }

    /// <summary>The choices of the list the operation names (生产商, 供货商, 客户, 药房, 类别).</summary>
    private void Form_Load(object sender, System.EventArgs e)
    {
        label1.Text = operationValue;
        // Only the first four names get their own tables. Any other name, including 类别, falls back
        // to the category list.
        string sql = operationValue switch
        {
            "生产商" => "select dwmc from yp_scs order by id",
            "供货商" => "select dwmc from yp_ghs order by id",
            "客户" => "select dwmc from yp_kh order by id",
            "药房" => "select yfmc from di_YKYF order by id",
            _ => "select lbmc from yp_yplbb order by id"
        };
        IxleRen.YkClass.YkStock.Items(comboBox, sql);
        // Shows a value preset through RunStr before the dialog opened, or an empty box when none
        // was set.
        comboBox.Text = runStr ?? "";
    }

    /// <summary>确定: the choice goes back in RunStr.</summary>
    private void btnOk_Click(object sender, System.EventArgs e)
    {
        // The text is trimmed, so a value with leading or trailing spaces comes back without them.
        runStr = comboBox.Text.Trim();
        DialogResult = DialogResult.OK;
    }

    static FrmComboBox() => obvozo.Startup();
}
