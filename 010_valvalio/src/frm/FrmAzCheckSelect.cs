/*
 * A selection dialog built from an item array, a value array and a title. All three are kept in
 * readonly fields, set before InitializeComponent runs. RunStr is a public string array for the
 * caller to read.
 */
using System.ComponentModel;
using System.Windows.Forms;
using valvalio.MyContral;

namespace valvalio.frm;

public partial class FrmAzCheckSelect : Form
{
	private readonly object[] _objItems;

	private readonly object[] _objValues;

	private readonly string _strTitle;

	private TorbeTro.MyControl.MyPanel myPanel1;

	private Panel panel1;

	private TorbeTro.MyControl.MyPanel myPanel2;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;

	public string[] RunStr { get; set; }

	private IContainer components = null;

	public FrmAzCheckSelect(object[] objItems, object[] objValues, string strTitle)
	{
		_objItems = objItems;
		_objValues = objValues;
		_strTitle = strTitle;
		InitializeComponent();
	}
}
