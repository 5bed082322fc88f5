/*
 * A query-condition dialog created with a table name and the caller's BindingSource, which
 * replaces the empty one made at declaration. RunStrWhere is a public field meant to hold the
 * resulting where text. The form is made of three combo boxes, an editable grid and four buttons.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using valvalio.MyClass;
using valvalio.MyContral;

namespace valvalio.frm;

public partial class FrmSxQuery : Form
{
	private DataTable _dtField;

	private readonly string _strTableName;

	private readonly DataTable _dt = new DataTable();

	private readonly BindingSource _bs = new BindingSource();

	public string RunStrWhere;

	private readonly BindingSource _bsSource = new BindingSource();

	private readonly MyCommon _mycommon = new MyCommon();

	private TorbeTro.MyControl.MyPanel myPanel1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;

	private MyComboBox myComboBox1;

	private BraraRen.MyContral.EditDataGridView editDataGridView1;

	private MyComboBox myComboBox2;

	private MyComboBox myComboBox3;

	private IContainer components = null;

	public FrmSxQuery(string strTableName, BindingSource bsSource)
	{
		_strTableName = strTableName;
		// From here on, _bsSource is the caller's own BindingSource, not a copy of it.
		_bsSource = bsSource;
		InitializeComponent();
	}
}
