/*
 * A choice dialog with three radio buttons and two buttons. It is created with a value, a type
 * number and a target TextBox, which are kept for the form's use. The second button closes the
 * form. Scrolling the second panel repaints the whole form.
 */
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

	private void myPanel2_Scroll(object sender, ScrollEventArgs e)
	{
		// Refresh invalidates the form and its child controls and repaints them at once, so the
		// panel's contents are redrawn at the new scroll position.
		this.Refresh();
	}
}
