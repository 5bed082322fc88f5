using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using SylaFen;
using valvalio.MyClass;

namespace valvalio.frm;

public partial class FrmDictset : Form
{
	/// <summary>
	/// Name of the detail table, fixed for this form.
	/// </summary>
	private const string _strTableMx = "CF_DICTMX";

	private readonly MyCommon _mycommon = new MyCommon();

	public FrmDictset frmdictset;

	private DataTable _dtTree;

	private TorbeTro.MyControl.MyPanel myPanel1;

	private System.Windows.Forms.TreeView treeView1;

	private BraraRen.MyContral.MyDataGridView myDataGridView1;

	private TorbeTro.MyControl.MyPanel myPanel2;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label label3;

	private MyTextBox myTextBox1;

	private MyTextBox myTextBox2;

	private MyTextBox myTextBox3;

	private MyTextBox myTextBox4;

	private MyTextBox myTextBox5;

	private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;

	private System.Windows.Forms.ImageList imageList1;

	private MyTextBox myTextBox6;

	private System.Windows.Forms.Label label4;

	private System.Windows.Forms.SplitContainer splitContainer1;

	private System.Windows.Forms.Panel panel1;

	private System.Windows.Forms.ToolStrip toolStrip1;

	private System.Windows.Forms.ToolStripButton toolStripButton1;

	private System.Windows.Forms.ToolStripButton toolStripButton2;

	private System.Windows.Forms.ToolStripButton toolStripButton3;

	private System.Windows.Forms.ToolStripButton toolStripButton4;

	private System.Windows.Forms.ToolStripButton toolStripButton5;

	private System.Windows.Forms.ToolStripButton toolStripButton6;

	private DataTable _dtMx = new DataTable();

	private DataTable _dtDict = new DataTable();

	private readonly BindingSource _bsDict = new BindingSource();

	private readonly BindingSource _bsMx = new BindingSource();

	/// <summary>
	/// Field initializers run before the constructor body, so GetYbLx is called once per form,
	/// ahead of InitializeComponent.
	/// </summary>
	private readonly string _strYbLx = CfPublic.GetYbLx();

	private IContainer components = null;

	public FrmDictset()
	{
		InitializeComponent();
		// Set after InitializeComponent, so the self reference points to a fully built form.
		frmdictset = this;
	}

	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		RefreshData();
	}

	private void toolStripButton6_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// CellClick also fires for header cells, whose row index is -1. ShowDetail is called without
	/// checking e.
	/// </summary>
	private void myDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		ShowDetail();
	}
}
