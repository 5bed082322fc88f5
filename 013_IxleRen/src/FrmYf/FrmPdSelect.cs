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
}
