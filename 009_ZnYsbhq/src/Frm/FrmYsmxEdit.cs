using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;

namespace ZnYsbhq.Frm
{
  public partial class FrmYsmxEdit : Form
  {
    readonly string _OperatorSelect = "";
    const string _strLine = " | "; //文本连接字符
    /// <summary>
    /// FJdnode is the category level of the tree. On a level-1 node it is the parent node, and on
    /// any other level it is the node itself.
    /// </summary>
    readonly TreeNode FJdnode, CurJdNode;
    readonly DataTable TableMain;
    DataTable TableSlbz1, TableMx;
    readonly DataTable TableLbzb, TableLbzb_YS1_MS, TableLbzb_YS5_MS;
    readonly BindingSource _Bs1 = new BindingSource(), _Bs2 = new BindingSource();
    FrmYsMain _formMain;

    Label label1;
    ToolTip toolTip1;
    MyPanel myPanel1;
    ToolStrip toolStrip1;
    ToolStripButton toolStripButton1;
    ToolStripButton toolStripButton2;
    MyNumericUpDown myNumericUpDown1;
    Label label2;
    Label label3;
    GroupBox groupBox1;
    MyC1FlexGrid myC1FlexGrid1;
    MyPanel myPanel2;
    MyTextBox myTextBox1;
    MyComboBox myComboBox1;

    System.ComponentModel.IContainer components = null;

    static FrmYsmxEdit()
    {
      obvozo.Startup();
    }

    /* 定义为构函数方法 */
    public FrmYsmxEdit(string OperatorSelect, TreeNode CurTreeNode, DataTable _MainTable
      , BindingSource _MainBs, DataTable _TableLmml, DataTable _TableLbzb_MS1, DataTable _TableLbzb_MS5)
    {
      _OperatorSelect = OperatorSelect;
      TableMain = _MainTable;
      // This replaces the BindingSource created by the field initializer with the caller's one.
      _Bs1 = _MainBs;
      CurJdNode = CurTreeNode;
      TableLbzb_YS1_MS = _TableLbzb_MS1;
      TableLbzb = _TableLmml;
      TableLbzb_YS5_MS = _TableLbzb_MS5;
      FJdnode = (CurTreeNode.Level == 1) ?
          CurTreeNode.Parent : CurTreeNode;

      InitializeComponent();
    }

    void BtnSaveAndExit_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
