/*
 * Maintains the CF_DICTMX dictionary. RefreshData loads one tree node per type (lbid) and all
 * items into _dtMx, which is bound through _bsMx to the grid. Selecting a tree node filters _bsMx
 * to that type, and the search box filters it by text; after each move ShowDetail copies the
 * current item into the edit boxes. Add creates an item of the selected type, Save copies the
 * boxes back and passes the whole _dtMx to FunInsertUpdateAll, and Delete removes the current item
 * and passes the table again. Every edit action works on the data RefreshData last loaded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace valvalio.frm;

public partial class FrmDictset : Form
{
	/// <summary>
	/// The same table name labels _dtMx and goes to FunInsertUpdateAll for both save and delete.
	/// </summary>
	private const string _strTableMx = "CF_DICTMX";

	private readonly MyCommon _mycommon = new MyCommon();

	public FrmDictset frmdictset;

	private DataTable _dtTree;

	private TorbeTro.MyControl.MyPanel myPanel1;

	private System.Windows.Forms.TreeView treeView1;

	private BraraRen.MyContral.MyDataGridView myDataGridView1;

	private TorbeTro.MyControl.MyPanel myPanel2;

	private System.Windows.Forms.Label label1;

	private System.Windows.Forms.Label label2;

	private System.Windows.Forms.Label label3;

	private MyTextBox myTextBox1;

	private MyTextBox myTextBox2;

	private MyTextBox myTextBox3;

	private MyTextBox myTextBox4;

	private MyTextBox myTextBox5;

	private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;

	private System.Windows.Forms.ImageList imageList1;

	private MyTextBox myTextBox6;

	private System.Windows.Forms.Label label4;

	private System.Windows.Forms.SplitContainer splitContainer1;

	private System.Windows.Forms.Panel panel1;

	private System.Windows.Forms.ToolStrip toolStrip1;

	private System.Windows.Forms.ToolStripButton toolStripButton1;

	private System.Windows.Forms.ToolStripButton toolStripButton2;

	private System.Windows.Forms.ToolStripButton toolStripButton3;

	private System.Windows.Forms.ToolStripButton toolStripButton4;

	private System.Windows.Forms.ToolStripButton toolStripButton5;

	private System.Windows.Forms.ToolStripButton toolStripButton6;

	private DataTable _dtMx = new DataTable();

	private DataTable _dtDict = new DataTable();

	private readonly BindingSource _bsDict = new BindingSource();

	private readonly BindingSource _bsMx = new BindingSource();

	/// <summary>
	/// Read once, when the form is created, through CfPublic.GetYbLx; that lookup reads sy_set on
	/// its first call and then reuses the cached table.
	/// </summary>
	private readonly string _strYbLx = CfPublic.GetYbLx();

	private IContainer components = null;

	public FrmDictset()
	{
		InitializeComponent();
		frmdictset = this;
	}

	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		RefreshData();
	}

	private void toolStripButton6_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void myDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		ShowDetail();
	}

	/// <summary>Dictionary types into the tree (lbid, lbmc) and all items into the grid.</summary>
	private void RefreshData()
	{
		// max(lbmc) gives a single name per lbid, so each type appears once even if its rows carry
		// different names.
		_dtTree = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select lbid, max(lbmc) as lbmc from CF_DICTMX group by lbid order by lbid");
		_dtMx = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from CF_DICTMX order by lbid, xh");
		_dtMx.TableName = _strTableMx;
		treeView1.Nodes.Clear();
		// Each node's key is the lbid text; the tree filter and new items both use this key.
		foreach (DataRow dr in _dtTree.Rows) treeView1.Nodes.Add(dr["lbid"].ToString(), dr["lbid"] + " " + dr["lbmc"]);
		_bsMx.DataSource = _dtMx;
		myDataGridView1.DataSource = _bsMx;
		// The binding source was just replaced, so the boxes are refilled from its new current
		// row.
		ShowDetail();
	}

	/// <summary>The current item in the edit boxes.</summary>
	private void ShowDetail()
	{
		DataRowView drv = _bsMx.Current as DataRowView;
		MyTextBox[] boxes = { myTextBox1, myTextBox2, myTextBox3, myTextBox4, myTextBox5 };
		string[] cols = { "bm", "mc", "pym", "wbm", "bz" };
		// Boxes and column names are paired by position. When there is no current row, for example
		// an empty or filtered-out list, every box is cleared.
		for (int i = 0; i < cols.Length; i++) boxes[i].Text = drv == null ? "" : drv[cols[i]].ToString();
		tNumEditBox1.Text = drv == null ? "" : drv["xh"].ToString();
	}

	private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
	{
		// The key goes into the filter without quotes, so node 3 gives "lbid=3". Setting Filter
		// replaces any filter set before.
		_bsMx.Filter = "lbid=" + e.Node.Name;
		ShowDetail();
	}

	/// <summary>A new item of the selected type.</summary>
	private void toolStripButton2_Click(object sender, EventArgs e)
	{
		// With no type selected, the new item would have no lbid, so nothing is added.
		if (treeView1.SelectedNode == null) return;
		DataRowView drv = (DataRowView)_bsMx.AddNew();
		drv["lbid"] = treeView1.SelectedNode.Name;
		// Root nodes were added in _dtTree row order, so a node's Index is its row number in
		// _dtTree.
		drv["lbmc"] = _dtTree.Rows[treeView1.SelectedNode.Index]["lbmc"];
		// EndEdit commits the new row into _dtMx before the list is searched for it below.
		drv.EndEdit();
		// The list is rebuilt on EndEdit: the new row is found again by its DataRow and made current.
		for (int i = 0; i < _bsMx.Count; i++) if (((DataRowView)_bsMx[i]).Row == drv.Row) _bsMx.Position = i;
		ShowDetail();
		// Focus goes to the name box, the one field the save step requires.
		myTextBox2.Focus();
	}

	/// <summary>The edit boxes into the current item, saved to CF_DICTMX.</summary>
	private void toolStripButton3_Click(object sender, EventArgs e)
	{
		// Without a current row there is nothing to save.
		if (!(_bsMx.Current is DataRowView drv)) return;
		// A name that is empty after trimming is rejected before any column is changed.
		if (myTextBox2.Text.Trim().Length == 0)
		{
			TorbeTro.SelteVia.ZnGeneral.JbMess("名称不能为空！");
			return;
		}
		drv["bm"] = myTextBox1.Text.Trim();
		drv["mc"] = myTextBox2.Text.Trim();
		drv["pym"] = myTextBox3.Text.Trim();
		drv["wbm"] = myTextBox4.Text.Trim();
		drv["bz"] = myTextBox5.Text.Trim();
		drv["xh"] = TorbeTro.SelteVia.ZnGeneral.GetValueInt(tNumEditBox1.Text);
		// Commits the edits to the row before the table is handed on.
		drv.EndEdit();
		// The whole _dtMx is passed with the action 保存, not just the edited row.
		_mycommon.FunInsertUpdateAll(_strTableMx, "保存", _dtMx);
	}

	private void toolStripButton4_Click(object sender, EventArgs e)
	{
		// Stops when there is no current row or the user does not confirm the yes/no prompt.
		if (_bsMx.Current == null || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定要删除当前项目吗？", "yesno")) return;
		// On a DataView-backed source, RemoveCurrent marks a saved row as deleted in _dtMx before
		// the 删除 call; a row that was added but never accepted is dropped outright.
		_bsMx.RemoveCurrent();
		_mycommon.FunInsertUpdateAll(_strTableMx, "删除", _dtMx);
		// The new current row, if there is one, refills the boxes.
		ShowDetail();
	}

	/// <summary>Finds items by name or pinyin code.</summary>
	private void myTextBox6_TextChanged(object sender, EventArgs e)
	{
		// The code column bm is searched as well, after mc and pym.
		_mycommon.BsQuery(myTextBox6.Text, new[] { "mc", "pym", "bm" }, _bsMx);
		ShowDetail();
	}
}
