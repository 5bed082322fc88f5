using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ZnResources;
using valvalio.MyClass;

namespace valvalio.frm;

public partial class FrmHelp : Form
{
	private readonly int _intsxh;

	/// <summary>
	/// Kept as a constant so every use refers to the same field name.
	/// </summary>
	private const string Fielname = "he_lb";

	private TreeView treeView1;

	private ToolStripButton toolStripButton1;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStrip toolStrip1;

	private ImageList imageList1;

	private ToolStripButton toolStripButton2;

	private ToolStripLabel toolStripLabel2;

	private TextBox 索引内容;

	private SplitContainer splitContainer1;

	private TorbeTro.MyControl.MyPanel myPanel1;

	private TorbeTro.MyControl.MyButtonPelmenia 退出;

	private TorbeTro.MyControl.MyButtonPelmenia 复制;

	private ToolStripButton 显示正文;

	private string _strxsnr;

	private string _strjb = "";

	private readonly bool _strType = true;

	private readonly MyCommon _mycommon = new MyCommon();

	private readonly DataTable _dt = new DataTable();

	private IContainer components = null;

	/// <summary>
	/// isType is stored in _strType, which is a bool despite its name. Both values are set before
	/// InitializeComponent runs.
	/// </summary>
	public FrmHelp(bool isType, int intSxh)
	{
		_intsxh = intSxh;
		_strType = isType;
		InitializeComponent();
	}
}
