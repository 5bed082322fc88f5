/*
 * A dictionary picker created with a dictionary name and the ComboBox it serves, both kept for the
 * form's use. It holds a dictionary table, a working table and a BindingSource for its grid and
 * search box. button2 closes the form without a choice.
 */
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
}
