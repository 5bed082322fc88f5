using System;
using System.ComponentModel;
using System.Windows.Forms;
using valvalio.MyClass;
using valvalio.MyContral;
namespace valvalio.frm;

public partial class FrmCheckSelect : Form
{
	private readonly string _strValue;

	private readonly int _intLx;

	private readonly System.Windows.Forms.TextBox _textBox;

	private readonly MyCommon _mycommon = new MyCommon();

	private TorbeTro.MyControl.MyPanel myPanel1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;

	private TorbeTro.MyControl.MyPanel myPanel2;

	private System.Windows.Forms.RadioButton radioButton1;

	private System.Windows.Forms.RadioButton radioButton2;

	private System.Windows.Forms.RadioButton radioButton3;

	private IContainer components = null;

	/// <summary>
	/// The caller's TextBox is kept by reference. The value and type are stored before
	/// InitializeComponent runs.
	/// </summary>
	public FrmCheckSelect(string strValue, int intLx, System.Windows.Forms.TextBox textBox)
	{
		_strValue = strValue;
		_intLx = intLx;
		_textBox = textBox;
		InitializeComponent();
	}

	private void myButtonPelmenia2_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Repaints the whole form after each scroll of the panel.
	/// </summary>
	private void myPanel2_Scroll(object sender, ScrollEventArgs e)
	{
		this.Refresh();
	}

	/// <summary>The options of _strValue (comma-separated) as radio buttons; the box's text checked.</summary>
	private void FrmCheckSelect_Load(object sender, EventArgs e)
	{
		string[] s = _strValue.Split(',');
		RadioButton[] rb = { radioButton1, radioButton2, radioButton3 };
		for (int i = 0; i < rb.Length; i++)
		{
			rb[i].Visible = i < s.Length;
			rb[i].Text = i < s.Length ? s[i] : "";
			rb[i].Checked = rb[i].Visible && rb[i].Text == _textBox.Text;
		}
	}

	/// <summary>The chosen option into the box (_intLx 1: added to its text).</summary>
	private void myButtonPelmenia1_Click(object sender, EventArgs e)
	{
		foreach (RadioButton r in new[] { radioButton1, radioButton2, radioButton3 })
			if (r.Checked) _textBox.Text = _intLx == 1 ? _textBox.Text + r.Text : r.Text;
		DialogResult = DialogResult.OK;
	}
}
