/*
 * A docked search window over issue lines. RunQuery builds a parameterized condition from the
 * chosen field, the typed value and the date range. It reads query_ypckb, or the table given to
 * the second constructor, newest date first, and binds the result to bindingSource. The condition
 * it built stays in strQuery, which StrQuery exposes after a search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmCkQuery : DockContent
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string strQuery;

	/// <summary>
	/// Both constructors set this to the instance itself.
	/// </summary>
	public FrmCkQuery Demendset;

	private DataTable dtQuery;

	private readonly string bizName;

	private string strWhere;

	/// <summary>
	/// The result table is always named after this; it is also the table read when the constructor
	/// got no table name.
	/// </summary>
	private const string _strTableName = "query_ypckb";

	private string strSql;

	private TorbeTro.MyControl.MyButtonPelmenia btnQuery;

	private TorbeTro.MyControl.MyButtonPelmenia btnClose;

	private TTextBoxEx txtValue;

	private Label lblValue;

	private TorbeTro.MyControl.MyPanel panel1;

	private TorbeTro.MyControl.MyButtonPelmenia btnAdd;

	private TorbeTro.MyControl.MyButtonPelmenia btnDelete;

	private TorbeTro.MyControl.MyButtonPelmenia btnClear;

	private TorbeTro.MyControl.MyComboBox cmbField;

	private TorbeTro.MyControl.MyPanel panel2;

	private valvalio.MyContral.Mydatetime02 dateRange;

	private TorbeTro.MyControl.MyButtonPelmenia btnOk;

	private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

	private Label label1;

	private TextBox txtSql;

	private TorbeTro.MyControl.MyC1FlexGrid flexResult;

	private ComboBox cmbOperator;

	public string StrQuery
	{
		get
		{
			return strQuery;
		}
		set
		{
			strQuery = value;
		}
	}

	private readonly MyCommon myCommon = new MyCommon();

	private readonly BindingSource bindingSource = new BindingSource();

	/// <summary>
	/// Empty with the first constructor, in which case RunQuery reads _strTableName.
	/// </summary>
	private readonly string tableName = "";

	private IContainer components = null;

	public FrmCkQuery(string BizName)
	{
		bizName = BizName;
		Demendset = this;
		InitializeComponent();
	}

	public FrmCkQuery(string BizName, string TableName)
	{
		tableName = TableName;
		// Only this constructor lowercases the business name.
		bizName = BizName.ToLower();
		Demendset = this;
		InitializeComponent();
	}

	private void btnQuery_Click(object sender, EventArgs e)
	{
		RunQuery();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}


    /// <summary>出库查询: the issue lines of the date range whose chosen field holds the value.</summary>
    private void RunQuery()
    {
    	// SelectedValue wins over the typed text. Any ] is stripped so the name cannot end the [ ]
    	// brackets it is put in. An empty name drops the field test altogether.
    	string field = (cmbField.SelectedValue ?? cmbField.Text).ToString().Trim().Replace("]", "");
    	DateTime[] r = IxleRen.YkClass.YkStock.Range(dateRange);
    	// E.g. field ypmc gives "[ypmc] like @v and rq>=@a and rq<@b"; the upper date bound is
    	// exclusive.
    	strQuery = (field == "" ? "" : "[" + field + "] like @v and ") + "rq>=@a and rq<@b";
    	// @v wraps the trimmed value in %, so the match is a contains test and an empty value
    	// matches every row in the range. @v is passed even when no field was chosen; the
    	// condition then does not use it.
    	dtQuery = IxleRen.YkClass.YkStock.Query(_strTableName, "select * from " + (tableName == "" ? _strTableName : tableName) + " where " + strQuery + " order by rq desc",
    		IxleRen.YkClass.YkStock.P("@v", "%" + txtValue.Text.Trim() + "%"), IxleRen.YkClass.YkStock.P("@a", r[0]), IxleRen.YkClass.YkStock.P("@b", r[1]));
    	bindingSource.DataSource = dtQuery;
    }
}
