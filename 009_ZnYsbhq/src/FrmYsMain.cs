/*
 * Main window with a tree of categories (YS_LBZB) and their records (YS_NR), and a record grid
 * whose filter follows the tree selection or a text search. Load fetches all three tables and
 * rebuilds the tree. Load runs again after a successful add or edit and after the category dialog
 * closes, so every change is re-read from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;
using ZnYsbhq.Frm;
using ZnYsbhq.Class;

namespace ZnYsbhq
{
  public partial class FrmYsMain : Form
  {
    //' 定义有列表与树状目录表格变量，主要用于数据维护
    DataTable TableLbzb_ls, TableLbzb, TableLbmx, TableLmml;

    ToolStrip toolStrip1;
    ToolStripButton toolStripButton1;
    ToolStripButton toolStripButton2;
    ToolStripButton toolStripButton3;
    ToolStripButton toolStripButton4;
    ToolStripButton toolStripButton5;
    SplitContainer splitContainer1;
    TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
    ToolStripSeparator toolStripSeparator1;
    ImageList imageList1;
    TreeView treeView1;
    TextBox textBox1;
    TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
    Label label1;
    TorbeTro.MyControl.MyPanel myPanel1;
    ToolStripSeparator toolStripSeparator2;

    readonly BindingSource _Bs1 = new BindingSource();

    System.ComponentModel.IContainer components = null;

    static FrmYsMain()
    {
      obvozo.Startup();
    }

    public FrmYsMain()
    {
      InitializeComponent();
    }

    /// <summary>Categories (YS_LBZB) with their records (YS_NR) in the tree; the grid shows the records.</summary>
    void FrmYsMain_Load(object sender, EventArgs e)
    {
      TableLmml = RunSqlCommon.GetDataTableSql("select * from YS_LBZB order by px");
      TableLbzb_ls = RunSqlCommon.GetDataTableSql("select * from YS_LBMX order by px");
      TableLbmx = RunSqlCommon.GetDataTableSql("select * from YS_NR order by px");
      _Bs1.DataSource = TableLbmx;
      myC1FlexGrid1.DataSource = _Bs1;
      YsMainClass.GridCols(myC1FlexGrid1, "bt:标题,nr:内容,px:排序");
      treeView1.Nodes.Clear();
      foreach (DataRow lb in TableLmml.Rows)
      {
        // Category nodes are keyed by lbbm and record nodes by id; the edit button and selection
        // look nodes up by these keys.
        TreeNode node = treeView1.Nodes.Add(lb["lbbm"].ToString(), lb["lbmc"].ToString());
        // Quotes are doubled so a code containing ' still forms a valid expression.
        foreach (DataRow nr in TableLbmx.Select("lbbm='" + lb["lbbm"].ToString().Replace("'", "''") + "'", "px"))
          node.Nodes.Add(nr["id"].ToString(), nr["bt"].ToString());
      }
    }

    void TreeView1_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // A record node (level 1) shows its whole category with that record made current; a category
      // node only filters.
      TreeNode lb = e.Node.Level == 1 ? e.Node.Parent : e.Node;
      _Bs1.Filter = "lbbm='" + lb.Name.Replace("'", "''") + "'";
      // Find searches the filtered rows; the string node key goes through GetValueInt before the
      // lookup by id.
      if (e.Node.Level == 1) _Bs1.Position = _Bs1.Find("id", ZnGeneral.GetValueInt(e.Node.Name));
    }

    void BtnQuery_Click(object sender, EventArgs e)
    {
      // Escapes LIKE syntax: ' is doubled, and [, % and * are bracketed so they match literally,
      // e.g. "50%" becomes "50[%]". [ is handled first so the brackets added later are not escaped
      // again.
      string s = textBox1.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
      // The search replaces any category filter and matches title or content anywhere.
      _Bs1.Filter = "bt like '%" + s + "%' or nr like '%" + s + "%'";
    }

    void BtnAdd_Click(object sender, EventArgs e)
    {
      if (treeView1.SelectedNode == null)
      {
        ZnGeneral.JbMess("请先选择隐私类别！");
        return;
      }
      if (new FrmYsmxEdit("add", treeView1.SelectedNode, TableLbmx, _Bs1, TableLmml, TableLbzb_ls, null).ShowDialog(this) == DialogResult.OK)
        FrmYsMain_Load(sender, e);
    }

    void BtnEdit_Click(object sender, EventArgs e)
    {
      DataRow dr = YsMainClass.CurRow(_Bs1);
      if (dr == null) return;
      // The record's category node is found by lbbm, and nothing opens without it. The record's
      // own node is passed when the tree has it, else the category node.
      TreeNode lb = treeView1.Nodes[dr["lbbm"].ToString()];
      if (lb != null && new FrmYsmxEdit("edit", lb.Nodes[dr["id"].ToString()] ?? lb, TableLbmx, _Bs1, TableLmml, TableLbzb_ls, null).ShowDialog(this) == DialogResult.OK)
        FrmYsMain_Load(sender, e);
    }

    void BtnDel_Click(object sender, EventArgs e)
    {
      if (myC1FlexGrid1.MyDeleteBeforeTrue(1)) myC1FlexGrid1.MyDeleteDtRow();
    }

    void BtnUser_Click(object sender, EventArgs e)
    {
      new FrmUserEdit().ShowDialog(this);
    }

    /// <summary>Category maintenance, then the tree again.</summary>
    void SysBrow()
    {
      new FrmYslbBrow().ShowDialog(this);
      FrmYsMain_Load(this, EventArgs.Empty);
    }

    void BtnSysBrow_Click(object sender, EventArgs e)
    {
      SysBrow();
    }

    void BtnSysExit_Click(object sender, EventArgs e)
    {
      ZnGeneral.SysExit();
    }
  }
}
