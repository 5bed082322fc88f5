using System.ComponentModel;
using System.Windows.Forms;
using valvalio.MyContral;

namespace valvalio.frm;

public partial class FrmAzCheckSelect : Form
{
	private readonly object[] _objItems;

	private readonly object[] _objValues;

	private readonly string _strTitle;

	private TorbeTro.MyControl.MyPanel myPanel1;

	private Panel panel1;

	private TorbeTro.MyControl.MyPanel myPanel2;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;

	private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;

	public string[] RunStr { get; set; }

	private IContainer components = null;

	/// <summary>
	/// The two arrays are kept by reference, not copied, so later changes by the caller show
	/// through. All fields are set before InitializeComponent runs.
	/// </summary>
	public FrmAzCheckSelect(object[] objItems, object[] objValues, string strTitle)
	{
		_objItems = objItems;
		_objValues = objValues;
		_strTitle = strTitle;
		InitializeComponent();
	}

	/// <summary>One check box per item, ticked when it is among the values.</summary>
	private void FrmAzCheckSelect_Load(object sender, System.EventArgs e)
	{
		Text = _strTitle;
		for (int i = 0; i < _objItems.Length; i++)
			panel1.Controls.Add(new CheckBox { Text = _objItems[i].ToString(), AutoSize = true, Location = new System.Drawing.Point(15 + i % 3 * 130, 10 + i / 3 * 26), Checked = System.Array.IndexOf(_objValues, _objItems[i]) >= 0 });
	}

	/// <summary>The ticked items.</summary>
	private void myButtonPelmenia1_Click(object sender, System.EventArgs e)
	{
		var l = new System.Collections.Generic.List<string>();
		foreach (CheckBox c in panel1.Controls) if (c.Checked) l.Add(c.Text);
		RunStr = l.ToArray();
		DialogResult = DialogResult.OK;
	}
}
