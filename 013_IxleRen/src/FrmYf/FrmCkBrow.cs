using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf;

public partial class FrmCkBrow : DockContent
{
	private DataTable dtMain;

	private readonly string FmId;

	private readonly string FormId;

	private string HelpId;

	private int currentRow;

	private TorbeTro.MyControl.MyPanel panelTop;

	private TextBox txtFind;

	private Label label1;

	private Label label2;

	private TorbeTro.MyControl.MyButtonPelmenia btnFind;

	private SplitContainer splitContainer1;

	private Label label3;

	private TorbeTro.MyControl.MyPanel panel1;

	private TorbeTro.MyControl.MyPanel panel2;

	private TorbeTro.MyControl.MyPanel panel3;

	private ToolStrip toolStrip1;

	private ToolStripButton toolStripButton1;

	private ToolStripButton toolStripButton2;

	private ToolStripButton toolStripButton3;

	private ToolStripButton toolStripButton4;

	private ToolStrip toolStrip2;

	private ToolStripButton toolStripButton5;

	private ToolStripButton toolStripButton6;

	private ToolStripButton toolStripButton7;

	private valvalio.MyContral.Mydatetime01 dateRange;

	private MyDataGridView dgvMain;

	private TorbeTro.MyControl.MyC1FlexGrid flexDetail;

	private ToolStripButton toolStripButton8;

	private ToolStripButton toolStripButton9;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripButton toolStripButton10;

	private ToolStripSeparator toolStripSeparator2;

	private ToolStripComboBox toolStripComboBox1;

	private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();

	private readonly BindingSource bsMain = new BindingSource();

	private readonly BindingSource bsDetail = new BindingSource();

	private string formName = string.Empty;

	private IContainer components = null;

	/// <summary>
	/// Builds the record table name from the business id, so BizId "01" gives "y01_ckmain"; a null
	/// BizId makes ToLower throw here, before any control exists.
	/// </summary>
	public FrmCkBrow(string BizId)
	{
		FmId = $"y{BizId}_ckmain";
		// FormId keeps a lower-cased copy while FmId keeps BizId in its original case; code
		// comparing the two must allow for that.
		FormId = BizId.ToLower();
		InitializeComponent();
	}

	/// <summary>
	/// Same as the single-argument constructor, but also keeps a form name; without it formName
	/// stays empty.
	/// </summary>
	public FrmCkBrow(string BizId, string FormName)
	{
		formName = FormName;
		FmId = $"y{BizId}_ckmain";
		FormId = BizId.ToLower();
		InitializeComponent();
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// HelpId is never assigned in the code shown here, so ShowHelp receives whatever is set
	/// elsewhere, or null.
	/// </summary>
	private void btnHelp_Click(object sender, EventArgs e)
	{
		ZnGeneral.ShowHelp(HelpId);
	}

	/// <summary>
	/// The handler is wired to the grid but does nothing; clicking a cell leaves currentRow
	/// unchanged.
	/// </summary>
	private void dgvMain_CellClick(object sender, DataGridViewCellEventArgs e)
	{
	}

	private IxleRen.YkClass.YkBrowse browse;

	/// <summary>Heads of y{BizId}_ckmain, lines in y{BizId}_ckschedule; FrmCk adds and edits them.</summary>
	private IxleRen.YkClass.YkBrowse Browse
	{
		get
		{
			if (browse != null) return browse;
			browse = new IxleRen.YkClass.YkBrowse(FormId, FmId, "y" + FormId + "_ckschedule", "ckdh", bsMain, null, dr => new FrmCk(dr, "", FormId));
			IxleRen.YkClass.YkStock.Grid(dgvMain, bsMain);
			return browse;
		}
	}

	/// <summary>查询: the issues whose number, operator, state or remark hold the text.</summary>
	private void btnFind_Click(object sender, EventArgs e)
	{
		Browse.Query(txtFind.Text.Trim());
		dtMain = Browse.Table;
	}

	private void btnAdd_Click(object sender, EventArgs e)
	{
		Browse.Add();
	}

	private void btnEdit_Click(object sender, EventArgs e)
	{
		Browse.Edit();
	}

	private void btnDel_Click(object sender, EventArgs e)
	{
		Browse.Del();
	}

	/// <summary>审核: the lines leave the stock (each must be in stock).</summary>
	private void btnApprove_Click(object sender, EventArgs e)
	{
		Browse.Approve(-1);
	}
}
