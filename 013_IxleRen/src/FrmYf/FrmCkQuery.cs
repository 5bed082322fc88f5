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

	public FrmCkQuery Demendset;

	private DataTable dtQuery;

	private readonly string bizName;

	private string strWhere;

	/// <summary>
	/// Fixed table name used by the query screen regardless of the business name passed in.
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

	private readonly string tableName = "";

	private IContainer components = null;

	/// <summary>
	/// With this constructor tableName stays empty; use the two-argument constructor when a
	/// specific table must be queried.
	/// </summary>
	public FrmCkQuery(string BizName)
	{
		bizName = BizName;
		// Demendset always points at this instance, so holders of it reach the live form rather
		// than a copy.
		Demendset = this;
		InitializeComponent();
	}

	/// <summary>
	/// Only this constructor lower-cases BizName, so the same name can arrive in different cases
	/// depending on which constructor built the form.
	/// </summary>
	public FrmCkQuery(string BizName, string TableName)
	{
		tableName = TableName;
		bizName = BizName.ToLower();
		Demendset = this;
		InitializeComponent();
	}

	/// <summary>
	/// Runs the query with whatever criteria are currently entered; there is no separate validation
	/// step here.
	/// </summary>
	private void btnQuery_Click(object sender, EventArgs e)
	{
		RunQuery();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}


    /// <summary>出库查询: field like value.</summary>
    private void RunQuery()
    {
    	strQuery = cmbField.Text.Trim() == "" ? "" : "[" + cmbField.Text.Trim().Replace("]", "") + "] like @v";
    	dtQuery = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + tableName + (strQuery == "" ? "" : " where " + strQuery), new[] { new System.Data.SqlClient.SqlParameter("@v", "%" + txtValue.Text.Trim() + "%") }) ?? new DataTable();
    	bindingSource.DataSource = dtQuery;
    	flexResult.DataSource = bindingSource;
    }
}
