/*
 * A modal editor for one requisition head and its lines. Load gives a new head its number, date,
 * operator and starting state, fills the department list and loads the lines of y{sys}_qlschedule
 * into dtDetail. It locks saving once the head is 已发药. The upper grid lists items from query_ypxxb
 * to pick from; btnAdd, btnCopy and FrmYpfyAuto change dtDetail. btnOk copies the header fields
 * into masterRow and passes head and lines to YkStock.SaveDoc, closing with OK only if that
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmQl : Form
{
	/// <summary>
	/// Lines of this requisition; rows deleted by btnDelLine stay as deleted rows until SaveDoc
	/// runs.
	/// </summary>
	private DataTable dtDetail;

	private DataRow curRow;

	/// <summary>
	/// Either an existing row of the caller's head table or a detached one from its NewRow; its
	/// RowState tells Load which it is.
	/// </summary>
	private readonly DataRow masterRow;

	/// <summary>
	/// Kept upper case and passed that way to FrmYpfyAuto; Sys lowers it again for table names.
	/// </summary>
	private readonly string fromName;

	private Label label1;

	private Label label2;

	private Label label3;

	private TorbeTro.MyControl.MyComboBox cmbDept;

	private Label label4;

	private Label label5;

	private TorbeTro.MyControl.MyTextBox txtNote;

	private Label label6;

	private TorbeTro.MyControl.MyPanel panel1;

	private Label label7;

	private Label label8;

	private Label label9;

	private Label label10;

	private Label label11;

	private Label label12;

	private Label label13;

	private Label label14;

	private Label label15;

	private Label label16;

	private TorbeTro.MyControl.MyTextNumBox numAmount;

	private Label label17;

	private Label label18;

	private Label label19;

	private Label label20;

	private TorbeTro.MyControl.MyComboBox cmbStore;

	private Label label21;

	private TorbeTro.MyControl.MyPanel panel2;

	private TorbeTro.MyControl.MyPanel panel3;

	private Label label22;

	private Label label23;

	private Label label24;

	private Label label25;

	private TorbeTro.MyControl.MyPanel panel4;

	private MyDataGridView dgvMaster;

	private TorbeTro.MyControl.MyPanel panel5;

	private Label label26;

	private TorbeTro.MyControl.MyButtonPelmenia btnOk;

	private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

	private CheckBox checkBox1;

	private TextBox txtFind;

	private TorbeTro.MyControl.MyPanel panel6;

	private MyDataGridView dgvDetail;

	private Label label27;

	private Label label28;

	private Label label29;

	private Label label30;

	private Label label31;

	private Label label32;

	private Label label33;

	private Label label34;

	private Label label35;

	private Label label36;

	private Label label37;

	private Label label38;

	private Label label39;

	private Label label40;

	private Label label41;

	private Label label42;

	private Label label43;

	private Label label44;

	private RadioButton radioButton1;

	private RadioButton radioButton2;

	private Label label45;

	private TorbeTro.MyControl.MyDateTimePicker dtpDate;

	private Label label46;

	private Label label47;

	private Label label48;

	private Label label49;

	private Label label50;

	private Label label51;

	private Label label52;

	private ToolStrip toolStrip1;

	private ToolStripButton toolStripButton1;

	private ToolStripButton toolStripButton2;

	private ToolStrip toolStrip2;

	private ToolStripButton toolStripButton3;

	private ToolStripButton toolStripButton4;

	private ToolStripButton toolStripButton5;

	private ToolStripButton toolStripButton6;

	private ToolStripDropDownButton toolStripDropDownButton1;

	private ToolStripMenuItem toolStripMenuItem1;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripMenuItem toolStripMenuItem2;

	private Label label53;

	private Label label54;

	private Label label55;

	private Label label56;

	private readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();

	private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

	private readonly BindingSource bsMaster = new BindingSource();

	private DataTable dtSelect = new DataTable();

	private readonly BindingSource bsDetail = new BindingSource();

	private IContainer components = null;

	public FrmQl(DataRow master, string FromName)
	{
		fromName = FromName.ToUpper();
		masterRow = master;
		InitializeComponent();
	}

	private void radioButton1_CheckedChanged(object sender, EventArgs e)
	{
		// Both radio handlers reload the pick list with the current search text.
		LoadData();
	}

	private void radioButton2_CheckedChanged(object sender, EventArgs e)
	{
		LoadData();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnHelp_Click(object sender, EventArgs e)
	{
		// Fixed help id, the same one FrmQlBrow uses.
		ZnGeneral.ShowHelp("1004");
	}


    private string Sys => fromName.ToLower();

    /// <summary>A new requisition gets its number, today's date and the operator; the drugs to pick from; its lines.</summary>
    private void FrmQl_Load(object sender, EventArgs e)
    {
    	// Detached means the row came from NewRow and was never added, i.e. a new requisition; an
    	// existing one keeps its number and state.
    	if (masterRow.RowState == DataRowState.Detached)
    	{
    		// The number gets the prefix "QL" and is drawn from the head table's qldh column.
    		masterRow["qldh"] = IxleRen.YkClass.YkStock.NewDh("QL", masterRow.Table.TableName, "qldh");
    		masterRow["rq"] = DateTime.Now;
    		masterRow["czy"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
    		// Starting state; FrmQlBrow sets 已发药 when it issues the requisition.
    		masterRow["zt"] = "未发药";
    	}
    	IxleRen.YkClass.YkStock.Items(cmbDept, "select yfmc from di_YKYF order by id");
    	label2.Text = masterRow["qldh"].ToString();
    	cmbDept.Text = masterRow["ks"].ToString();
    	txtNote.Text = masterRow["bz"].ToString();
    	dtpDate.Value = ZnGeneral.GetValueDateTime(masterRow["rq"]);
    	dtDetail = IxleRen.YkClass.YkStock.Lines("y" + Sys + "_qlschedule", "qldh", masterRow["qldh"]);
    	bsDetail.DataSource = dtDetail;
    	// Once issued, both btnOk and toolStrip1 are disabled, so the requisition cannot be
    	// changed through them.
    	btnOk.Enabled = toolStrip1.Enabled = masterRow["zt"].ToString() != "已发药";
    	LoadData();
    }

    /// <summary>The drugs to request (radioButton2: only those the warehouse holds), found by code or name, with the warehouse stock.</summary>
    private void LoadData()
    {
    	// Code and name share one @t; an empty search box lists every item, or every item in
    	// stock.
    	dtSelect = IxleRen.YkClass.YkStock.Query("query_ypxxb", "select * from query_ypxxb where (ypbm like @t or ypmc like @t)" + (radioButton2.Checked ? " and kcsl>0" : "") + " order by ypmc",
    		IxleRen.YkClass.YkStock.P("@t", "%" + txtFind.Text.Trim() + "%"));
    	bsMaster.DataSource = dtSelect;
    }

    /// <summary>添加: the picked drug with the quantity typed; a drug already requested gets the quantity added.</summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
    	if (!(bsMaster.Current is DataRowView yp)) { ZnGeneral.JbMess("请先选择药品！"); return; }
    	decimal sl = ZnGeneral.GetValueDecimal(numAmount.Text);
    	if (sl <= 0) { ZnGeneral.JbMess("请领数量必须大于零！"); numAmount.Focus(); return; }
    	// dtDetail.Select() skips deleted rows, so a line deleted earlier is not reused and a
    	// fresh line is made instead.
    	curRow = System.Linq.Enumerable.FirstOrDefault(dtDetail.Select(), r => r["ypbm"].ToString() == yp["ypbm"].ToString());
    	if (curRow == null)
    	{
    		curRow = dtDetail.NewRow();
    		foreach (string c in new[] { "ypbm", "ypmc", "gg", "dw" }) curRow[c] = yp[c];
    		// Starting at 0 lets the sum below serve new and existing lines alike, e.g. 10
    		// requested and then 5 more gives 15.
    		curRow["sl"] = 0m;
    		dtDetail.Rows.Add(curRow);
    	}
    	curRow["sl"] = ZnGeneral.GetValueDecimal(curRow["sl"]) + sl;
    	numAmount.Text = "";
    }

    /// <summary>自动填量: the quantities of the lines from the pharmacy's stock and the drugs' limits (FrmYpfyAuto).</summary>
    private void btnAuto_Click(object sender, EventArgs e)
    {
    	// Select() hands over the rows of dtDetail themselves, so changes FrmYpfyAuto makes show
    	// in the lines grid; "f" is passed as it stands.
    	using (var f = new FrmYpfyAuto("", dtDetail.Select(), "f", fromName)) f.ShowDialog(this);
    }

    private void btnDelLine_Click(object sender, EventArgs e)
    {
    	// Delete marks a stored row for removal at save, and drops a row added since loading at
    	// once.
    	if (bsDetail.Current is DataRowView v) v.Row.Delete();
    }

    /// <summary>复制请领单: the lines of an earlier requisition chosen in FrmQlSelect.</summary>
    private void btnCopy_Click(object sender, EventArgs e)
    {
    	using (var f = new FrmQlSelect(Sys))
    	{
    		if (f.ShowDialog(this) != DialogResult.OK) return;
    		// Copied lines are added as new rows even when dtDetail already has a line with the
    		// same ypbm.
    		foreach (DataRow r in IxleRen.YkClass.YkStock.Lines("y" + Sys + "_qlschedule", "qldh", f.RunDh).Rows)
    		{
    			DataRow n = dtDetail.NewRow();
    			// Only these five columns carry over from the earlier requisition.
    			foreach (string c in new[] { "ypbm", "ypmc", "gg", "dw", "sl" }) n[c] = r[c];
    			dtDetail.Rows.Add(n);
    		}
    	}
    }

    /// <summary>保存: the requisition (department required) and its lines.</summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
    	// Commits a cell still being edited so its value counts in the checks and the save.
    	dgvDetail.EndEdit();
    	if (cmbDept.Text.Trim() == "") { ZnGeneral.JbMess("请输入请领科室！"); cmbDept.Focus(); return; }
    	// Select() ignores deleted rows, so a requisition whose lines were all deleted counts as
    	// empty.
    	if (dtDetail.Select().Length == 0) { ZnGeneral.JbMess("请添加请领药品！"); return; }
    	masterRow["ks"] = cmbDept.Text.Trim();
    	masterRow["bz"] = txtNote.Text.Trim();
    	masterRow["rq"] = dtpDate.Value;
    	// If SaveDoc returns false the dialog stays open with the edits kept for another try.
    	if (IxleRen.YkClass.YkStock.SaveDoc(masterRow, dtDetail, "qldh")) DialogResult = DialogResult.OK;
    }
}
