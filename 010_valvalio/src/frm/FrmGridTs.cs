/*
 * A row-picking dialog created with a table, a title, a type number and a field name.
 * toolStripButton1 returns the current row of _bs in RunDr and closes with OK. toolStripButton3
 * closes without a choice.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;
namespace valvalio.frm;

public partial class FrmGridTs : Form
{
	private readonly int _intLx;

	private readonly string _strField;

	public DataRow RunDr { get; set; }

	private readonly MyCommon _mycommon = new MyCommon();

	private readonly BindingSource _bs = new BindingSource();

	private readonly DataTable _dt = new DataTable();

	private readonly string _strTitle = "";

	private BraraRen.MyContral.MyDataGridView myDataGridView1;

	private System.Windows.Forms.ToolStrip toolStrip1;

	private System.Windows.Forms.ToolStripButton toolStripButton1;

	private System.Windows.Forms.ToolStripButton toolStripButton2;
	private System.Windows.Forms.ToolStripButton toolStripButton3;

	private IContainer components = null;

	public FrmGridTs(DataTable dt, string strTitle, int intLx, string strField)
	{
		// The given table replaces the empty one created at declaration; a readonly field may
		// still be assigned in the constructor.
		_dt = dt;
		_strTitle = strTitle;
		_intLx = intLx;
		_strField = strField;
		InitializeComponent();
	}

	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		SelectRow();
	}

	private void toolStripButton3_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void SelectRow()
	{
		// With no current row, RunDr keeps its old value and the dialog stays open.
		if (!(_bs.Current is DataRowView drv)) return;
		// RunDr is the row object itself, so the caller's changes to it land in the source table.
		RunDr = drv.Row;
		DialogResult = DialogResult.OK;
	}
}
