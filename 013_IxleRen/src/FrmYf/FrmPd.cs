/*
 * A docked stocktake window. Load lists each sheet number in PdTable with its latest date and
 * state. Opening one loads its rows into dtDetail, where only pdsl is editable, and nothing at all
 * once the state is YkStock.Done. btnNew lets FrmPdSelect pick a category, and NewSheet copies
 * every matching batch of y{biz}_kcxxb into a new sheet. Approval saves first, then moves each
 * batch by its difference, logs the differences to y{biz}_kctzb, marks all rows done and reloads
 * the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmPd : DockContent
{
	/// <summary>
	/// One row per pdh, from the grouped query in FrmPd_Load.
	/// </summary>
	private DataTable dtMain;

	/// <summary>
	/// Rows of the open sheet; null until a sheet is opened, which save and approval check.
	/// </summary>
	private DataTable dtDetail;

	private DataRow curRow;

	/// <summary>
	/// Lowered, so names built from it such as "y" + bizName + "_pdb" are lower case.
	/// </summary>
	private readonly string bizName;

	private DataTable dtDept;

	private DataTable dtStore;

	private string strSql;

	private string strWhere;

	private string helpId;

	/// <summary>
	/// Empty unless the second constructor is used; a non-empty value replaces the default sheet
	/// table in PdTable.
	/// </summary>
	private readonly string mxTabName;

	private Label label1;

	private Label label2;

	private Label label3;

	private Label label4;

	private readonly BindingSource bindingSource = new BindingSource();

	private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

	private Label label5;

	private Label label6;

	private Label label7;

	private TTextBoxEx txtCode;

	private TorbeTro.MyControl.MyTextNumBox numEdit1;

	private TorbeTro.MyControl.MyComboBox cmbSelect1;

	private TorbeTro.MyControl.MyComboBox cmbSelect2;

	private TorbeTro.MyControl.MyPanel panel1;

	private TorbeTro.MyControl.MyPanel panel2;

	private TorbeTro.MyControl.MyButtonPelmenia button1;

	private TorbeTro.MyControl.MyButtonPelmenia button2;

	private DataGridView dgvMain;

	private string strFilter = "";

	private TorbeTro.MyControl.MyTextNumBox numEdit2;

	private ListBox listBox1;

	private TorbeTro.MyControl.MyPanel panel3;

	private TorbeTro.MyControl.MyButtonPelmenia button3;

	private TorbeTro.MyControl.MyButtonPelmenia button4;

	private TorbeTro.MyControl.MyButtonPelmenia button5;

	private TorbeTro.MyControl.MyButtonPelmenia button6;

	private TorbeTro.MyControl.MyButtonPelmenia button7;

	private Label label8;

	private TorbeTro.MyControl.MyPanel panel4;

	private TextBox textBox1;

	private Label label9;

	private TextBox textBox2;

	private TorbeTro.MyControl.MyButtonPelmenia button8;

	private TorbeTro.MyControl.MyTextBox myTextBox1;

	private TorbeTro.MyControl.MyButtonPelmenia button9;

	private SplitContainer splitContainer1;

	private TorbeTro.MyControl.MyButtonPelmenia button10;

	private TorbeTro.MyControl.MyPanel panel5;

	private Label label10;

	private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;

	private readonly Cfgl cfgl = new Cfgl();

	private IContainer components = null;

	public FrmPd(string BizName)
	{
		mxTabName = "";
		bizName = BizName.ToLower();
		InitializeComponent();
	}

	public FrmPd(string BizName, string MxTabName)
	{
		mxTabName = MxTabName;
		bizName = BizName.ToLower();
		InitializeComponent();
	}

	private void dgvMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		// Replaces the grid's default error dialog with this one message, whatever caused the
		// error.
		ZnGeneral.JbMess("数据录入错误，请录入数字!");
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnHelp_Click(object sender, EventArgs e)
	{
		ZnGeneral.ShowHelp(helpId);
	}

	/// <summary>The stocktake sheets: y{biz}_pdb, or the table named by the caller.</summary>
	private string PdTable => mxTabName == "" ? "y" + bizName + "_pdb" : mxTabName;

	/// <summary>The sheet numbers, newest first, in the list; the first one opened.</summary>
	private void FrmPd_Load(object sender, EventArgs e)
	{
		// The table has one row per batch; grouping by pdh gives one list entry per sheet.
		// NewSheet and approval give every row of a sheet the same zt, so max(zt) is that shared
		// state.
		dtMain = IxleRen.YkClass.YkStock.Query(PdTable, "select pdh, max(rq) as rq, max(zt) as zt from " + PdTable + " group by pdh order by pdh desc");
		listBox1.DataSource = dtMain;
		listBox1.DisplayMember = "pdh";
	}

	/// <summary>The rows of the sheet chosen in the list (txtCode: only the drugs whose code or name hold it).</summary>
	private void OpenSheet(object sender, EventArgs e)
	{
		if (!(listBox1.SelectedItem is DataRowView v)) return;
		// dtDetail is replaced, so counts typed into the sheet shown before and not saved are
		// dropped.
		dtDetail = IxleRen.YkClass.YkStock.Lines(PdTable, "pdh", v["pdh"]);
		bindingSource.DataSource = dtDetail;
		// The filter only hides grid rows: dtDetail keeps them all, so save and approval still
		// cover the whole sheet. Quotes are doubled for the filter syntax, e.g. O'K becomes
		// 'O''K'.
		bindingSource.Filter = txtCode.Text.Trim() == "" ? "" : "ypbm like '%" + txtCode.Text.Trim().Replace("'", "''") + "%' or ypmc like '%" + txtCode.Text.Trim().Replace("'", "''") + "%'";
		label2.Text = v["pdh"] + "　" + v["zt"];
		dgvMain.ReadOnly = v["zt"].ToString() == IxleRen.YkClass.YkStock.Done;
		// On an open sheet every column but pdsl is still locked.
		foreach (DataGridViewColumn c in dgvMain.Columns) c.ReadOnly = c.DataPropertyName != "pdsl";
	}

	/// <summary>生成盘点单: every batch of the stock (of the category chosen in FrmPdSelect), its book quantity also as the counted one.</summary>
	private void btnNew_Click(object sender, EventArgs e)
	{
		using (var f = new FrmPdSelect(bizName, "lb"))
			if (f.ShowDialog(this) == DialogResult.OK) NewSheet(f.StrWhere, f.StrDw);
	}

	/// <summary>A new sheet of the stock that strWhere keeps (its value @dw).</summary>
	private void NewSheet(string where, string dw)
	{
		strWhere = where;
		string pdh = IxleRen.YkClass.YkStock.NewDh("PD", PdTable, "pdh");
		// "where 1=1" lets strWhere begin with " and …"; with 全部 it is empty and every batch is
		// copied. kcsl is selected twice, into kcsl and into pdsl, so a new sheet starts with no
		// differences.
		strSql = "insert into " + PdTable + " (pdh,rq,ypbm,ypmc,gg,dw,ph,kcsl,pdsl,jj,czy,zt) select @pdh,@rq,ypbm,ypmc,gg,dw,ph,kcsl,kcsl,jj,@czy,@zt from y" + bizName + "_kcxxb where 1=1" + strWhere;
		// @dw is always passed; the statement reads it only when strWhere holds the category test.
		TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", strSql, IxleRen.YkClass.YkStock.P("@pdh", pdh), IxleRen.YkClass.YkStock.P("@rq", dateTimePicker1.Value),
			IxleRen.YkClass.YkStock.P("@czy", TorbeTro.SelteVia.ZnPublicClass.StrCzy), IxleRen.YkClass.YkStock.P("@zt", IxleRen.YkClass.YkStock.Draft), IxleRen.YkClass.YkStock.P("@dw", dw));
		// Reloads the list so the new sheet number appears.
		FrmPd_Load(this, EventArgs.Empty);
	}

	/// <summary>修改: the current row's counted quantity in FrmPdXz.</summary>
	private void btnEdit_Click(object sender, EventArgs e)
	{
		if (!(bindingSource.Current is DataRowView v)) { myCommon.FunShowinfo1(); return; }
		// An approved sheet cannot be edited through this dialog either.
		if (dgvMain.ReadOnly) return;
		// FrmPdXz writes pdsl straight into this row, so the grid shows it at once; it reaches the
		// database only through 保存 or approval.
		using (var f = new FrmPdXz(v.Row)) f.ShowDialog(this);
	}

	/// <summary>保存: the counted quantities.</summary>
	private void btnSave_Click(object sender, EventArgs e)
	{
		// Both EndEdit calls push a half-typed cell into dtDetail first; without them the last
		// edit would not be saved.
		dgvMain.EndEdit();
		bindingSource.EndEdit();
		if (dtDetail != null && myCommon.FunInsertUpdateAll(PdTable, "保存", dtDetail)) ZnGeneral.JbMess("保存成功！");
	}

	/// <summary>审核: each batch's stock becomes its counted quantity; the difference is written as 盘盈 or 盘亏 (y{biz}_kctzb).</summary>
	private void btnApprove_Click(object sender, EventArgs e)
	{
		if (dtDetail == null || dgvMain.ReadOnly) return;
		// Saves before asking, so the counts are written even if the user then declines.
		btnSave_Click(sender, e);
		if (!ZnGeneral.JbMess("确定审核盘点单吗？库存将改为实盘数量。", "yesno")) return;
		// "where 1=2" returns no rows, just the shape of y{biz}_kctzb for the new rows.
		DataTable tz = IxleRen.YkClass.YkStock.Query("y" + bizName + "_kctzb", "select * from y" + bizName + "_kctzb where 1=2");
		foreach (DataRow r in dtDetail.Rows)
		{
			// Compared with the live stock, not the kcsl stored on the sheet. E.g. pdsl 8 against
			// stock 10 gives -2, logged as 盘亏 with sl 2 and je 2 × jj rounded to two places.
			decimal d = ZnGeneral.GetValueDecimal(r["pdsl"]) - IxleRen.YkClass.YkStock.Stock(bizName, r["ypbm"], r["ph"]);
			if (d != 0)
			{
				// Move receives the signed difference, positive for a gain.
				IxleRen.YkClass.YkStock.Move(bizName, r, d);
				curRow = tz.NewRow();
				foreach (string c in new[] { "ypbm", "ypmc", "gg", "dw", "ph", "jj" }) curRow[c] = r[c];
				// tzdh takes the sheet number, tying each adjustment to its sheet.
				curRow["tzdh"] = r["pdh"];
				curRow["rq"] = DateTime.Now;
				curRow["lx"] = d > 0 ? "盘盈" : "盘亏";
				curRow["sl"] = Math.Abs(d);
				curRow["je"] = Math.Round(Math.Abs(d) * ZnGeneral.GetValueDecimal(r["jj"]), 2);
				curRow["yy"] = "盘点";
				curRow["czy"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
				tz.Rows.Add(curRow);
			}
			// Every row is marked done, including those with no difference.
			r["zt"] = IxleRen.YkClass.YkStock.Done;
		}
		myCommon.FunInsertUpdateAll(tz.TableName, "审核", tz);
		myCommon.FunInsertUpdateAll(PdTable, "审核", dtDetail);
		// The count covers only rows that differed.
		ZnGeneral.JbMess("审核完成，盈亏 " + tz.Rows.Count + " 条。");
		FrmPd_Load(sender, e);
	}
}
