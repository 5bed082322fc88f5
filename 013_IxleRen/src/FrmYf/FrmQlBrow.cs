/*
 * A docked list of requisitions from y{biz}_qlmain. btnFind reloads by state and narrows by text.
 * Add and edit open FrmQl on a new or current row and reload after OK; delete goes through
 * YkStock.DelDoc unless the requisition is issued. btnIssue checks stock, splits each line into
 * batches by expiry, moves them, saves an approved issue head and lines, then marks the
 * requisition 已发药 with the issue number and writes that row back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmQlBrow : DockContent
{
	private DataTable dtMain;

	private TorbeTro.MyControl.MyPanel panel1;

	private MyDataGridView dgvMain;

	private TextBox txtFind;

	private Label label1;

	private Label label2;

	private TorbeTro.MyControl.MyButtonPelmenia btnFind;

	private TorbeTro.MyControl.MyPanel panel2;

	private TorbeTro.MyControl.MyPanel panel3;

	private ToolStrip toolStrip1;

	private ToolStripButton toolStripButton1;

	private ToolStripButton toolStripButton2;

	private ToolStripButton toolStripButton3;

	private ToolStripButton toolStripButton4;

	private ToolStripDropDownButton toolStripDropDownButton1;

	private ToolStripMenuItem toolStripMenuItem1;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripMenuItem toolStripMenuItem2;

	private ToolStripButton toolStripButton5;

	private ToolStripButton toolStripButton6;

	private RadioButton radioButton1;

	private RadioButton radioButton2;

	private Label label3;

	private RadioButton radioButton3;

	private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

	private readonly BindingSource bindingSource = new BindingSource();

	/// <summary>
	/// Upper-cased by the second constructor and left empty by the parameterless one; Sys lowers it
	/// for table names, and FrmQl receives this form.
	/// </summary>
	private readonly string bizName = "";

	private IContainer components = null;

	public FrmQlBrow()
	{
		InitializeComponent();
	}

	public FrmQlBrow(string BizName)
	{
		bizName = BizName.ToUpper();
		InitializeComponent();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void radioButton_CheckedChanged(object sender, EventArgs e)
	{
		// One handler for all three radio buttons: any change reruns the search with the current
		// text.
		btnFind_Click(sender, e);
	}

	private void btnHelp_Click(object sender, EventArgs e)
	{
		ZnGeneral.ShowHelp("1004");
	}


    private string Sys => bizName.ToLower();

    /// <summary>查询: the requisitions of y{biz}_qlmain (radio buttons: all, not yet issued, issued) whose number, department or remark hold the text.</summary>
    private void btnFind_Click(object sender, EventArgs e)
    {
    	// radioButton2 also counts a null zt as not issued, so such a row appears under it but not
    	// under radioButton3; otherwise there is no where clause.
    	string w = radioButton2.Checked ? " where isnull(zt,'')<>N'已发药'" : radioButton3.Checked ? " where zt=N'已发药'" : "";
    	dtMain = IxleRen.YkClass.YkStock.Query("y" + Sys + "_qlmain", "select * from y" + Sys + "_qlmain" + w + " order by id desc");
    	bindingSource.DataSource = dtMain;
    	// The text filter applies after loading and covers qldh, ks and bz; true is passed to
    	// BsQuery as it stands.
    	if (txtFind.Text.Trim() != "") myCommon.BsQuery(txtFind.Text.Trim(), new[] { "qldh", "ks", "bz" }, bindingSource, true);
    }

    private void Open(DataRow dr)
    {
    	if (dr == null) { myCommon.FunShowinfo1(); return; }
    	using (var f = new FrmQl(dr, bizName))
    		if (f.ShowDialog(this) == DialogResult.OK) btnFind_Click(this, EventArgs.Empty);
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
    	// dtMain is null before the first search; searching first gives NewRow the table's
    	// columns. The new row stays detached, which is how FrmQl_Load knows to number it.
    	if (dtMain == null) btnFind_Click(sender, e);
    	Open(dtMain.NewRow());
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
    	Open((bindingSource.Current as DataRowView)?.Row);
    }

    private void btnDel_Click(object sender, EventArgs e)
    {
    	// Issued requisitions cannot be deleted, and deletion needs confirmation.
    	if (!(bindingSource.Current is DataRowView v)) myCommon.FunShowinfo1();
    	else if (v["zt"].ToString() == "已发药") ZnGeneral.JbMess("请领单已发药，不能删除！");
    	else if (ZnGeneral.JbMess("确定删除请领单" + v["qldh"] + "吗？", "yesno")) IxleRen.YkClass.YkStock.DelDoc(v.Row, "y" + Sys + "_qlschedule", "qldh");
    }

    /// <summary>
    /// 发药: the requisition is issued from the warehouse stock, earliest expiry first, into the pharmacy's (yf_kcxxb);
    /// an approved issue (出库, 药房领药) records it and the requisition is marked 已发药.
    /// </summary>
    private void btnIssue_Click(object sender, EventArgs e)
    {
    	if (!(bindingSource.Current is DataRowView v)) { myCommon.FunShowinfo1(); return; }
    	if (v["zt"].ToString() == "已发药") { ZnGeneral.JbMess("请领单已发药！"); return; }
    	DataTable ql = IxleRen.YkClass.YkStock.Lines("y" + Sys + "_qlschedule", "qldh", v["qldh"]);
    	// An empty requisition is refused before the stock check; any non-empty text from Short
    	// also stops the issue and is shown.
    	string err = ql.Rows.Count == 0 ? "请领单没有药品！" : IxleRen.YkClass.YkStock.Short(Sys, ql, false);
    	if (err != "") { ZnGeneral.JbMess(err); return; }
    	if (!ZnGeneral.JbMess("确定按请领单" + v["qldh"] + "发药吗？", "yesno")) return;
    	// "where 1=2" gives no rows, only the shape for the new issue head.
    	DataTable heads = IxleRen.YkClass.YkStock.Query("y" + Sys + "_ckmain", "select * from y" + Sys + "_ckmain where 1=2");
    	DataRow ck = heads.NewRow();
    	ck["ckdh"] = IxleRen.YkClass.YkStock.NewDh("CK", heads.TableName, "ckdh");
    	ck["rq"] = DateTime.Now;
    	ck["lx"] = "药房领药";
    	ck["ks"] = v["ks"];
    	ck["qldh"] = v["qldh"];
    	ck["czy"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
    	// The issue head is saved already in the Done state.
    	ck["zt"] = IxleRen.YkClass.YkStock.Done;
    	DataTable lines = IxleRen.YkClass.YkStock.Lines("y" + Sys + "_ckschedule", "ckdh", "");
    	// TakeByExpiry appends to lines, so one requisition line may become several batch lines.
    	foreach (DataRow r in ql.Rows) IxleRen.YkClass.YkStock.TakeByExpiry(Sys, r, ZnGeneral.GetValueDecimal(r["sl"]), lines);
    	// Each batch line moves into the "f" stock by its own sl, after all lines have been built.
    	foreach (DataRow r in lines.Rows) IxleRen.YkClass.YkStock.Move("f", r, ZnGeneral.GetValueDecimal(r["sl"]));
    	IxleRen.YkClass.YkStock.SaveDoc(ck, lines, "ckdh");
    	v["zt"] = "已发药";
    	v["ckdh"] = ck["ckdh"];
    	// RunDataEdit writes the changed head; AcceptChanges then clears its modified state in
    	// dtMain.
    	TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(v.Row);
    	v.Row.AcceptChanges();
    	ZnGeneral.JbMess("发药完成，出库单 " + ck["ckdh"]);
    }
}
