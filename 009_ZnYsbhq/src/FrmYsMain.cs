using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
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

    /// <summary>
    /// Runs the runtime startup before any member of the form is used, as every form here does.
    /// </summary>
    static FrmYsMain()
    {
      obvozo.Startup();
    }

    public FrmYsMain()
    {
      InitializeComponent();
    }

    void BtnSysBrow_Click(object sender, EventArgs e)
    {
      SysBrow();
    }

    void BtnSysExit_Click(object sender, EventArgs e)
    {
      // This exits the whole application, not just this form.
      ZnGeneral.SysExit();
    }
  }
}
