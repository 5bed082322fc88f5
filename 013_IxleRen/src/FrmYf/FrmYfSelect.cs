/*
 * A modal picker of an approved bill. LoadBills lists the keyName values of y{sys}_{biz}kmain in
 * state 已审核, optionally only for the partner chosen in cmbSelect2. OK loads the picked bill's
 * lines from the matching kschedule table, appends them to the caller's table and returns the
 * number in RunDh.
 */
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

	public FrmYfSelect(string SysName, string BizName, string KeyName, DataTable AcceptTable)
	{
		acceptTable = AcceptTable;
		keyName = KeyName;
		sysName = SysName.ToLower();
		bizName = BizName.ToLower();
		// Built from BizName as given, not from the lowered bizName. E.g. SysName "K" and BizName
		// "r" give "yk_rkmain", and OK swaps kmain for kschedule to get "yk_rkschedule".
		tableName = $"y{sysName}_{BizName}kmain";
		InitializeComponent();
	}

	/// <summary>The approved bills of y{sys}_{biz}kmain (of the partner chosen), newest first.</summary>
	private void LoadBills(object sender, System.EventArgs e)
	{
		// The partner column is ghs when the business is "r", and ks otherwise.
		string dw = bizName == "r" ? "ghs" : "ks";
		// An empty partner box drops the test and lists every approved bill; @dw is passed either
		// way.
		strWhere = "zt=N'已审核'" + (cmbSelect2.Text == "" ? "" : " and " + dw + "=@dw");
		// Only the first column of each row, keyName, is kept, newest id first.
		items = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(IxleRen.YkClass.YkStock.Query(tableName, "select " + keyName + " from " + tableName + " where " + strWhere + " order by id desc",
			IxleRen.YkClass.YkStock.P("@dw", cmbSelect2.Text)).Select(), r => r[0].ToString()));
		cmbSelect1.Items.Clear();
		cmbSelect1.Items.AddRange(items);
		// With no bills the box stays empty, and OK then looks up whatever text is typed.
		if (items.Length > 0) cmbSelect1.SelectedIndex = 0;
	}

	/// <summary>确定: the bill's number in RunDh, its lines copied into the caller's table.</summary>
	private void btnOk_Click(object sender, System.EventArgs e)
	{
		selectedIndex = cmbSelect1.SelectedIndex;
		runDh = cmbSelect1.Text.Trim();
		DataTable lines = IxleRen.YkClass.YkStock.Lines(tableName.Replace("kmain", "kschedule"), keyName, runDh);
		// A bill with no lines leaves the form open and the caller's table unchanged.
		if (lines.Rows.Count == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("单据" + runDh + "没有明细！"); return; }
		foreach (DataRow r in lines.Rows)
		{
			DataRow n = acceptTable.NewRow();
			// Copies only columns both tables share, skipping id and keyName in any letter case,
			// so the caller's rows keep their own key. E.g. a column found only in acceptTable
			// keeps its default.
			foreach (DataColumn c in acceptTable.Columns)
				if (!c.ColumnName.Equals("id", System.StringComparison.OrdinalIgnoreCase) && !c.ColumnName.Equals(keyName, System.StringComparison.OrdinalIgnoreCase) && lines.Columns.Contains(c.ColumnName)) n[c] = r[c.ColumnName];
			acceptTable.Rows.Add(n);
		}
		DialogResult = DialogResult.OK;
	}
}
