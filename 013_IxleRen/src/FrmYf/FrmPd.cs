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
	private DataTable dtMain;

	private DataTable dtDetail;

	private DataRow curRow;

	private readonly string bizName;

	private DataTable dtDept;

	private DataTable dtStore;

	private string strSql;

	private string strWhere;

	private string helpId;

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

	/// <summary>
	/// No detail table name is given here, so mxTabName is empty and this form works without one.
	/// </summary>
	public FrmPd(string BizName)
	{
		mxTabName = "";
		// Lower-casing the business name makes a null BizName throw before the form is built.
		bizName = BizName.ToLower();
		InitializeComponent();
	}

	public FrmPd(string BizName, string MxTabName)
	{
		mxTabName = MxTabName;
		bizName = BizName.ToLower();
		InitializeComponent();
	}

	/// <summary>
	/// Replaces the grid's default error dialog with a message asking for numeric input, for
	/// example when letters are typed into a count cell.
	/// </summary>
	private void dgvMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
	{
		ZnGeneral.JbMess("数据录入错误，请录入数字!");
	}

	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// helpId is not set in the code shown here, so help receives null unless it is assigned
	/// elsewhere.
	/// </summary>
	private void btnHelp_Click(object sender, EventArgs e)
	{
		ZnGeneral.ShowHelp(helpId);
	}
}
