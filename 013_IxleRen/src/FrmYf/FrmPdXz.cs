/*
 * A modal dialog that edits one stocktake row in place. It shows ypbm, ypmc, gg, dw and ph
 * read-only, along with the book quantity kcsl and the counted pdsl, and focuses pdsl. OK writes a
 * non-negative number into pdsl and closes with DialogResult.OK. The caller's row holds the change
 * until the caller saves it.
 */
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace IxleRen.FrmYf;

public partial class FrmPdXz : Form
{
	private DataTable dtData;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DataRow dr;

	private Label label1;

	private Label label2;

	private Label label3;

	private Label label4;

	private Label label5;

	private Label label6;

	private Label label7;

	private Label label8;

	private Label label9;

	private Label label10;

	private Label label11;

	private Label label12;

	private Label label13;

	private TTextBoxEx textBox1;

	private TTextBoxEx textBox2;

	private TTextBoxEx textBox3;

	private TTextBoxEx textBox4;

	private TTextBoxEx textBox5;

	private TorbeTro.MyControl.MyButtonPelmenia btnOk;

	private TorbeTro.MyControl.MyButtonPelmenia btnCancel;

	private TorbeTro.MyControl.MyTextNumBox numEdit1;

	private TorbeTro.MyControl.MyTextNumBox numEdit2;

	private TorbeTro.MyControl.MyTextNumBox numEdit3;

	private TorbeTro.MyControl.MyTextNumBox numEdit4;

	private TorbeTro.MyControl.MyTextNumBox numEdit5;

	private TorbeTro.MyControl.MyTextNumBox numEdit6;

	private TorbeTro.MyControl.MyTextNumBox numEdit7;

	private MaskedTextBox maskedTextBox1;

	private TorbeTro.MyControl.MyPanel panel1;

	private Label label14;

	private TTextBoxEx textBox6;

	private TorbeTro.MyControl.MyPanel panel2;

	/// <summary>
	/// Set by the constructor to the caller's own row, so writes through it change the caller's
	/// table.
	/// </summary>
	public DataRow Dr
	{
		get
		{
			return dr;
		}
		set
		{
			dr = value;
		}
	}

	private readonly MyCommon myCommon = new MyCommon();

	private IContainer components = null;

	public FrmPdXz(DataRow mode)
	{
		Dr = mode;
		InitializeComponent();
	}

	/// <summary>The sheet row: the drug, its batch and book quantity, its counted quantity to edit.</summary>
	private void FrmPdXz_Load(object sender, System.EventArgs e)
	{
		var t = new[] { textBox1, textBox2, textBox3, textBox4, textBox5 };
		string[] c = { "ypbm", "ypmc", "gg", "dw", "ph" };
		// The text boxes are locked so only the count can change.
		for (int i = 0; i < t.Length; i++) { t[i].Text = dr[c[i]].ToString(); t[i].ReadOnly = true; }
		// Quantities show up to two decimals, e.g. 10.50 shows as 10.5.
		numEdit1.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["kcsl"]).ToString("0.##");
		numEdit2.Text = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["pdsl"]).ToString("0.##");
		numEdit2.Focus();
	}

	/// <summary>确定: the counted quantity (not negative) into the row.</summary>
	private void btnOk_Click(object sender, System.EventArgs e)
	{
		decimal n = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(numEdit2.Text);
		// TryParse on the raw text rejects input that is not a decimal, whatever GetValueDecimal
		// returned for it. E.g. "-1" fails the first test, "abc" the second, and "0" passes.
		if (n < 0 || !decimal.TryParse(numEdit2.Text, out _)) { TorbeTro.SelteVia.ZnGeneral.JbMess("数据录入错误，请录入数字!"); return; }
		dr["pdsl"] = n;
		DialogResult = DialogResult.OK;
	}
}
