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

	/// <summary>
	/// The BindingSource made by the field initializer is replaced here by the caller's instance.
	/// RunStrWhere is a public field that callers read once the form is done.
	/// </summary>
	public FrmSxQuery(string strTableName, BindingSource bsSource)
	{
		_strTableName = strTableName;
		_bsSource = bsSource;
		InitializeComponent();
	}

	/// <summary>The fields of the source's rows into the field box; the conditions into the grid.</summary>
	private void FrmSxQuery_Load(object sender, System.EventArgs e)
	{
		Text = "筛选 " + _strTableName;
		foreach (PropertyDescriptor pd in _bsSource.GetItemProperties(null)) myComboBox1.Items.Add(pd.Name);
		myComboBox2.Items.AddRange(new object[] { "=", "<>", ">", ">=", "<", "<=", "like" });
		myComboBox2.SelectedIndex = 0;
		myComboBox3.Items.AddRange(new object[] { "and", "or" });
		myComboBox3.SelectedIndex = 0;
		_dt.Columns.Add("字段");
		_dt.Columns.Add("条件");
		_dt.Columns.Add("值");
		_dt.Columns.Add("关系");
		_bs.DataSource = _dt;
		editDataGridView1.DataSource = _bs;
	}

	private void myButtonPelmenia1_Click(object sender, System.EventArgs e)
	{
		if (myComboBox1.Text.Length > 0) _dt.Rows.Add(myComboBox1.Text, myComboBox2.Text, "", myComboBox3.Text);
	}

	/// <summary>The conditions as one where text, applied to the source as its filter.</summary>
	private void myButtonPelmenia3_Click(object sender, System.EventArgs e)
	{
		editDataGridView1.EndEdit();
		_bs.EndEdit();
		string w = "";
		foreach (DataRow dr in _dt.Rows)
		{
			string v = dr["值"].ToString().Replace("'", "''");
			w += (w.Length > 0 ? " " + dr["关系"] + " " : "") + "[" + dr["字段"] + "] " + dr["条件"] + " '" + (dr["条件"].ToString() == "like" ? "%" + v + "%" : v) + "'";
		}
		RunStrWhere = w;
		_bsSource.Filter = w;
		DialogResult = DialogResult.OK;
	}
}
