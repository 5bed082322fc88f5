using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using ZnCfgl.Cls;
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

	private valvalio.MyContral.MyButtonPelmenia btnQuery;

	private valvalio.MyContral.MyButtonPelmenia btnClose;

	private TTextBoxEx txtValue;

	private Label lblValue;

	private MyPanel panel1;

	private valvalio.MyContral.MyButtonPelmenia btnAdd;

	private valvalio.MyContral.MyButtonPelmenia btnDelete;

	private valvalio.MyContral.MyButtonPelmenia btnClear;

	private TorbeTro.MyControl.MyComboBox cmbField;

	private MyPanel panel2;

	private valvalio.MyContral.Mydatetime02 dateRange;

	private valvalio.MyContral.MyButtonPelmenia btnOk;

	private valvalio.MyContral.MyButtonPelmenia btnCancel;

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
}
