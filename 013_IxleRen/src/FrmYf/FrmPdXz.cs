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
	/// Lets the caller read back the row after the dialog closes.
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

	/// <summary>
	/// The row is passed through the property, so Dr and the caller's row are the same object and
	/// edits show up in it.
	/// </summary>
	public FrmPdXz(DataRow mode)
	{
		Dr = mode;
		InitializeComponent();
	}
}
