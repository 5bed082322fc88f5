/*
 * A text-editing dialog. The constructor keeps the title, the starting text and the parent form.
 * toolStripButton1 copies the text box into _strText and closes with OK. SetFont applies the font
 * name and size chosen in the two combo boxes. RunText returns _strText.
 */
using System.Windows.Forms;
using System.ComponentModel;
using valvalio.MyClass;
namespace valvalio.frm;

public partial class FrmWordpad : Form
{
	private string _strText;

	private readonly MyCommon _mycommon = new MyCommon();

	private Form _parentForm;

	private System.Windows.Forms.FontDialog fontDialog1;

	private System.Windows.Forms.ColorDialog colorDialog1;

	private System.Windows.Forms.ToolStrip toolStrip1;

	private System.Windows.Forms.ToolStripButton toolStripButton1;

	private System.Windows.Forms.ToolStripButton toolStripButton2;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

	private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;

	private System.Windows.Forms.TextBox textBox1;

	private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;

	private System.Windows.Forms.ToolStripComboBox toolStripComboBox2;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

	private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

	private string _strTitle = "";

	private IContainer components = null;

	public string _stext
	{
		set
		{
			_strText = value;
		}
	}

	public FrmWordpad(string strTitle, string strText, Form parentForm)
	{
		_parentForm = parentForm;
		_strTitle = strTitle;
		// Goes through the write-only _stext setter into _strText, so RunText gives back the
		// starting text until an edit is confirmed.
		_stext = strText;
		InitializeComponent();
	}

	/// <summary>The edited text, once confirmed.</summary>
	public string RunText => _strText;

	private void toolStripButton1_Click(object sender, System.EventArgs e)
	{
		// The edited text is copied before closing, so RunText reads it after ShowDialog returns.
		_strText = textBox1.Text;
		DialogResult = DialogResult.OK;
	}

	private void SetFont(object sender, System.EventArgs e)
	{
		float f = TorbeTro.SelteVia.ZnGeneral.GetValueFloat(toolStripComboBox2.Text);
		// An empty name keeps the current face, and a size that is not above zero keeps the
		// current size. For example, an empty name with size 12 gives the current face at 12
		// points.
		textBox1.Font = new System.Drawing.Font(toolStripComboBox1.Text.Length == 0 ? textBox1.Font.Name : toolStripComboBox1.Text, f > 0 ? f : textBox1.Font.Size);
	}
}
