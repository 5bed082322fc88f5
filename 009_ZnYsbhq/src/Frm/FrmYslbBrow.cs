/*
 * Maintains categories (YS_LBZB) and their items (YS_LBMX) in two grids, the lower one showing
 * only the items of the current category. Both tables are loaded once, and the same tables and
 * binding sources are handed to the edit dialogs, so their saves appear here without a reload.
 * Sorting goes through the binding sources.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyDataConnection;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm
{
  public partial class FrmYslbBrow : Form
  {
    const string _strTableZb = "YS_LBZB";
    const string _strTableMx = "YS_LBMX";

    /// <summary>
    /// _Bshy feeds the category grid and _Bshymx the item grid; the item source's Filter follows
    /// _Bshy's position.
    /// </summary>
    readonly BindingSource _Bshy = new BindingSource()
      , _Bshymx = new BindingSource();
    DataTable Tablezb;
    DataTable Tablemx;

    ToolStrip toolStrip1;
    ToolStripButton toolStripButton1;
    ToolStripButton toolStripButton2;
    ToolStripButton toolStripButton3;
    TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
    SplitContainer splitContainer1;
    ImageList imageList1;
    TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid2;
    ToolStrip toolStrip2;
    ToolStripButton toolStripButton4;
    ToolStripButton toolStripButton5;
    ToolStripButton toolStripButton6;
    ToolStripButton toolStripButton7;
    GroupBox groupBox1;
    GroupBox groupBox2;
    ToolStripButton toolStripButton8;

    System.ComponentModel.IContainer components = null;

    static FrmYslbBrow()
    {
      obvozo.Startup();
    }

    public FrmYslbBrow()
    {
      InitializeComponent();
    }

    private void FrmYslbBrow_Load(object sender, EventArgs e)
    {
      Tablezb = RunSqlCommon.GetDataTableSql("select * from " + _strTableZb + " order by px");
      Tablemx = RunSqlCommon.GetDataTableSql("select * from " + _strTableMx + " order by px");
      _Bshy.DataSource = Tablezb;
      _Bshymx.DataSource = Tablemx;
      myC1FlexGrid1.DataSource = _Bshy;
      myC1FlexGrid2.DataSource = _Bshymx;
      YsMainClass.GridCols(myC1FlexGrid1, "lbbm:类别编码,lbmc:类别名称,bz:备注,px:排序");
      YsMainClass.GridCols(myC1FlexGrid2, "mxbm:项目编码,mxmc:项目名称,bz:备注,px:排序");
      // Each change of current category narrows the items to the same lbbm. Quotes are doubled so
      // a code containing ' still parses. With no current row the code is empty, so only items
      // whose lbbm is an empty string show.
      _Bshy.CurrentChanged += (s, a) => _Bshymx.Filter = "lbbm='" + ("" + YsMainClass.CurRow(_Bshy)?["lbbm"]).Replace("'", "''") + "'";
      // The first category is already current before the handler is attached, so the filter is set
      // once directly.
      _Bshymx.Filter = "lbbm='" + ("" + YsMainClass.CurRow(_Bshy)?["lbbm"]).Replace("'", "''") + "'";
    }

    private void BtnZbAdd_Click(object sender, EventArgs e)
    {
      // The new row is not yet in Tablezb; it is handed over unattached.
      new FrmYslbEdit("add", Tablezb.NewRow(), Tablezb, _Bshy).ShowDialog(this);
    }

    private void BtnZbEdit_Click(object sender, EventArgs e)
    {
      if (_Bshy.Current != null) new FrmYslbEdit("edit", YsMainClass.CurRow(_Bshy), Tablezb, _Bshy).ShowDialog(this);
    }

    private void BtnZbDel_Click(object sender, EventArgs e)
    {
      if (myC1FlexGrid1.MyDeleteBeforeTrue(1)) myC1FlexGrid1.MyDeleteDtRow();
    }

    private void BtnMxAdd_Click(object sender, EventArgs e)
    {
      // Needs a current category, which is passed along with a new, unattached item row.
      if (_Bshy.Current != null) new FrmYslrEdit("add", YsMainClass.CurRow(_Bshy), Tablemx, _Bshymx, Tablemx.NewRow()).ShowDialog(this);
    }

    private void BtnMxEdit_Click(object sender, EventArgs e)
    {
      if (_Bshymx.Current != null) new FrmYslrEdit("edit", YsMainClass.CurRow(_Bshy), Tablemx, _Bshymx, YsMainClass.CurRow(_Bshymx)).ShowDialog(this);
    }

    private void BtnMxDel_Click(object sender, EventArgs e)
    {
      if (myC1FlexGrid2.MyDeleteBeforeTrue(1)) myC1FlexGrid2.MyDeleteDtRow();
    }

    /// <summary>Sorts through the grid's binding source, so positions stay on the same rows.</summary>
    private void SetGridSort(object sender, SortColEventArgs e)
    {
      // Sorting the binding source reorders the view the grid shows, and e.Handled stops the
      // grid's own sort, so both keep one row order. For example, a descending sort on px gives
      // "px desc".
      var grid = (C1FlexGrid)sender;
      ((BindingSource)grid.DataSource).Sort = grid.Cols[e.Col].Name + ((e.Order & SortFlags.Descending) != 0 ? " desc" : "");
      e.Handled = true;
    }

    private void BtnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void C1FlexGrid1_SortColEvent(object sender, SortColEventArgs e)
    {
      SetGridSort(sender, e);
    }
  }
}
