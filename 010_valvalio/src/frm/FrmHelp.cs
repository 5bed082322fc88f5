/*
 * A help browser over sy_help. LoadHelp fills _dt and builds a two-level tree: one root per he_lb
 * category, with one child per topic whose Tag holds the topic's DataRow. ShowText reads the
 * selected node's Tag to show the title and body. Category nodes carry no row, so selecting one
 * clears the text. EditHelp opens FrmHelpEdit on the selected row or on a new one and reloads the
 * tree after OK.
 */
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using valvalio.MyClass;

namespace valvalio.frm;

public partial class FrmHelp : Form
{
	private readonly int _intsxh;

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

	public FrmHelp(bool isType, int intSxh)
	{
		_intsxh = intSxh;
		_strType = isType;
		InitializeComponent();
	}

	/// <summary>Help topics (sy_help) in the tree by category he_lb; only topic _intsxh when _strType is false.</summary>
	private void LoadHelp()
	{
		_dt.Clear();
		// _dt is readonly, so it is cleared and merged into instead of being replaced.
		_dt.Merge(TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(_strType ? "select * from sy_help order by he_lb, he_sxh" : "select * from sy_help where he_sxh=@n", new[] { new System.Data.SqlClient.SqlParameter("@n", _intsxh) }));
		_dt.TableName = "sy_help";
		treeView1.Nodes.Clear();
		foreach (DataRow dr in _dt.Rows)
		{
			string lb = dr[Fielname].ToString();
			// Looking the node up by key gives each he_lb one root; the first topic of a category
			// creates that root.
			TreeNode tn = treeView1.Nodes[lb] ?? treeView1.Nodes.Add(lb, lb);
			// The child's key is he_sxh and its text is he_bt; its Tag is the row that ShowText
			// and EditHelp read.
			tn.Nodes.Add(dr["he_sxh"].ToString(), dr["he_bt"].ToString()).Tag = dr;
		}
		treeView1.ExpandAll();
		// In single-topic mode the first topic is selected. An empty result leaves nothing
		// selected.
		if (!_strType && treeView1.Nodes.Count > 0) treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
	}

	/// <summary>Shows the text of the selected topic.</summary>
	private void ShowText(object sender, System.EventArgs e)
	{
		DataRow dr = treeView1.SelectedNode?.Tag as DataRow;
		_strjb = dr == null ? "" : dr["he_bt"].ToString();
		// Bare \n breaks are turned into \r\n, which a multi-line TextBox needs in order to start
		// a new line.
		_strxsnr = dr == null ? "" : dr["he_nr"].ToString().Replace("\n", "\r\n");
		toolStripLabel2.Text = _strjb;
		索引内容.Text = _strxsnr;
	}

	/// <summary>Edits the selected topic, or a new one (bAdd), then reloads.</summary>
	private void EditHelp(bool bAdd)
	{
		// To edit, the row comes from the selected node's Tag. A category node, or no selection,
		// gives null and nothing happens.
		DataRow dr = bAdd ? _dt.NewRow() : treeView1.SelectedNode?.Tag as DataRow;
		if (dr == null) return;
		// A new topic takes its category from the selection: the parent's key when a topic is
		// selected, or the node's own key when a category is selected.
		if (bAdd && treeView1.SelectedNode != null) dr[Fielname] = (treeView1.SelectedNode.Parent ?? treeView1.SelectedNode).Name;
		// FrmHelpEdit gets the mode ADD or CHG, and only an OK result reloads the tree.
		using (var f = new FrmHelpEdit(dr, bAdd ? "ADD" : "CHG"))
			if (f.ShowDialog(this) == DialogResult.OK) LoadHelp();
	}
}
