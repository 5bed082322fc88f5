using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmPdSelect : Form
{
	private readonly string sysName;

	private readonly string keyName;

	private TorbeTro.MyControl.MyButtonPelmenia btnOk;

	private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

	private TorbeTro.MyControl.MyPanel panel1;

	private TorbeTro.MyControl.MyPanel panel2;

	private Label label1;

	private TorbeTro.MyControl.MyComboBox cmbDw;

	/// <summary>
	/// Public results read by the caller after the dialog closes; both stay empty if nothing is
	/// chosen.
	/// </summary>
	public string StrWhere = "";

	public string StrDw = "";

	private IContainer components = null;

	public FrmPdSelect(string sysName, string keyName)
	{
		this.keyName = keyName;
		// Only sysName is lower-cased; keyName keeps the caller's casing.
		this.sysName = sysName.ToLower();
		InitializeComponent();
	}

	/// <summary>The values of keyName among the drugs (全部: every drug).</summary>
	private void FrmPdSelect_Load(object sender, System.EventArgs e)
	{
		IxleRen.YkClass.YkStock.Items(cmbDw, "select distinct " + keyName + " from yp_ypxxb where isnull(" + keyName + ",'')<>'' order by 1");
		cmbDw.Items.Insert(0, "全部");
		cmbDw.SelectedIndex = 0;
	}

	/// <summary>确定: the drugs of the chosen value (StrDw; the condition on the stock in StrWhere, its value as @dw).</summary>
	private void btnOk_Click(object sender, System.EventArgs e)
	{
		StrDw = cmbDw.Text == "全部" ? "" : cmbDw.Text.Trim();
		StrWhere = StrDw == "" ? "" : " and ypbm in (select ypbm from yp_ypxxb where " + keyName + "=@dw)";
		DialogResult = DialogResult.OK;
	}
}
