using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmYfSelect : Form
{
	private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

	private string strWhere = string.Empty;

	private readonly string tableName;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string runDh;

	private string[] items;

	private int selectedIndex;

	private TorbeTro.MyControl.MyPanel panel1;

	private TorbeTro.MyControl.MyButtonPelmenia btnOk;

	private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

	private TorbeTro.MyControl.MyComboBox cmbSelect1;

	private Label label1;

	private TorbeTro.MyControl.MyPanel panel2;

	private TorbeTro.MyControl.MyComboBox cmbSelect2;

	private Label label2;

	private readonly string sysName;

	private readonly string bizName;

	private readonly string keyName;

	private readonly DataTable acceptTable;

	private IContainer components = null;

	/// <summary>
	/// Plain pass-through to runDh, which is hidden from the debugger view, so inspect it through
	/// this property.
	/// </summary>
	public string RunDh
	{
		get
		{
			return runDh;
		}
		set
		{
			runDh = value;
		}
	}

	/// <summary>
	/// SysName and BizName are lower-cased, but the table name below is built from the raw BizName,
	/// so "A" and "Ab" give "ya_Abkmain".
	/// </summary>
	public FrmYfSelect(string SysName, string BizName, string KeyName, DataTable AcceptTable)
	{
		acceptTable = AcceptTable;
		keyName = KeyName;
		sysName = SysName.ToLower();
		bizName = BizName.ToLower();
		// The second part keeps the caller's casing; any lookup that depends on case must pass
		// BizName already lower-cased.
		tableName = $"y{sysName}_{BizName}kmain";
		InitializeComponent();
	}
}
