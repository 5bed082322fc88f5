using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using TorbeTro.MyControl;
using valvalio.MyClass;
namespace valvalio.frm;

public partial class FrmDictSelect : Form
{
	private readonly string _strDictName;

	private readonly ComboBox _comboBox;

	private DataTable _dtDict;

	private readonly DataTable _dt = new DataTable();

	private readonly BindingSource _bs = new BindingSource();

	private TorbeTro.MyControl.MyPanel myPanel1;

	private BraraRen.MyContral.MyDataGridView myDataGridView1;

	private TorbeTro.MyControl.MyPanel myPanel2;

	private MyTextBox myTextBox1;

	private System.Windows.Forms.Button button1;

	private System.Windows.Forms.Button button2;

	private System.Windows.Forms.Label label1;

	private readonly MyCommon _mycommon = new MyCommon();

	private IContainer components = null;

	/// <summary>
	/// The combo box is kept by reference, so the dialog acts on the caller's own control.
	/// </summary>
	public FrmDictSelect(string strDictName, ComboBox comboBox)
	{
		_strDictName = strDictName;
		_comboBox = comboBox;
		InitializeComponent();
	}

	private void button2_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>Items of the dictionary named _strDictName (CF_DICTMX lbmc).</summary>
	private void FrmDictSelect_Load(object sender, EventArgs e)
	{
		_dtDict = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select bm, mc, pym from CF_DICTMX where lbmc=@lb order by xh", new[] { new System.Data.SqlClient.SqlParameter("@lb", _strDictName) });
		_dt.Merge(_dtDict);
		_bs.DataSource = _dt;
		myDataGridView1.DataSource = _bs;
		Text = _strDictName;
	}

	private void myTextBox1_TextChanged(object sender, EventArgs e)
	{
		_mycommon.BsQuery(myTextBox1.Text, new[] { "mc", "pym", "bm" }, _bs, false);
	}

	/// <summary>The chosen item's name into the caller's combo box.</summary>
	private void button1_Click(object sender, EventArgs e)
	{
		if (!(_bs.Current is DataRowView drv)) return;
		_comboBox.Text = drv["mc"].ToString();
		DialogResult = DialogResult.OK;
	}
}
