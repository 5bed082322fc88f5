using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm
{
  public partial class FrmYslbBrow : Form
  {
    /// <summary>
    /// These are the database names of the category header and detail tables that this form
    /// maintains.
    /// </summary>
    const string _strTableZb = "YS_LBZB";
    const string _strTableMx = "YS_LBMX";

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

    private void BtnExit_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Sorting is handed to SetGridSort so that all grids sort the same way.
    /// </summary>
    private void C1FlexGrid1_SortColEvent(object sender, SortColEventArgs e)
    {
      SetGridSort(sender, e);
    }
  }
}
