/*
 * A code-picking dialog. The DataTable constructor binds the given table to _bs and points the
 * grid's third column at PY. Each change in the text box then filters _bs over BM, MC and PY. The
 * OK button and a double-click on a cell both call SelectValue, which returns the current row's
 * code and name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using valvalio.MyContral;
namespace valvalio.frm;

public partial class FrmDicd10 : Form
{
	private readonly MyCommon _mycommon = new MyCommon();

	private readonly BindingSource _bs = new BindingSource();

	private System.Windows.Forms.Label label1;

	private BraraRen.MyContral.MyDataGridView myDataGridView1;

	private System.Windows.Forms.ToolTip toolTip1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;

	private TorbeTro.MyControl.MyPanel myPanel1;

	private System.Windows.Forms.TextBox textBox1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;

	private IContainer components = null;

	public string[] RunStrA { get; set; }

	public FrmDicd10()
	{
		InitializeComponent();
	}

	/// <summary>The picker over a given code table (BM, MC, PY): the text box filters it by code, name or mnemonic.</summary>
	public FrmDicd10(DataTable dt) : this()
	{
		_bs.DataSource = dt;
		// Columns[2] is the third designer column, so the grid must already have at least three
		// columns when this runs.
		myDataGridView1.Columns[2].DataPropertyName = "PY";
		// The filter is re-run on every text change, so the list narrows as the user types.
		textBox1.TextChanged += (s, e) => _mycommon.BsQuery(textBox1.Text, new[] { "BM", "MC", "PY" }, _bs);
	}

	private void myButtonPelmenia1_Click(object sender, EventArgs e)
	{
		SelectValue();
	}

	private void myDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
	{
		SelectValue();
	}

	/// <summary>RunStrA is the chosen code and name.</summary>
	private void SelectValue()
	{
		// With no current row, for example an empty list or one filtered to nothing, the dialog
		// stays open and RunStrA is left unset.
		if (_bs.Current == null) return;
		DataRow row = ((DataRowView)_bs.Current).Row;
		RunStrA = new[] { row["BM"].ToString(), row["MC"].ToString() };
		// Setting DialogResult closes a modal dialog and returns OK to the caller.
		DialogResult = DialogResult.OK;
	}
}
