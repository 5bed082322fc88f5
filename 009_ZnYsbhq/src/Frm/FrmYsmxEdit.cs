/*
 * Edits one YS_NR record under a category. The grid pairs the category's items from YS_LBMX with
 * editable values, and Save joins the values with " | " into the record's nr field. The category
 * comes from the caller's tree node: a record node's parent, or a category node itself. In edit
 * mode the record is the current row of the caller's binding source. New rows join the caller's
 * table before they are saved.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Linq;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using ZnYsbhq.Class;

namespace ZnYsbhq.Frm
{
  public partial class FrmYsmxEdit : Form
  {
    readonly string _OperatorSelect = "";
    const string _strLine = " | "; //文本连接字符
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
      _Bs1 = _MainBs;
      CurJdNode = CurTreeNode;
      TableLbzb_YS1_MS = _TableLbzb_MS1;
      TableLbzb = _TableLmml;
      TableLbzb_YS5_MS = _TableLbzb_MS5;
      // Level 1 is a record node, so its parent is taken; any other node serves as the category.
      // Its Name holds the category code.
      FJdnode = (CurTreeNode.Level == 1) ?
          CurTreeNode.Parent : CurTreeNode;

      InitializeComponent();
    }

    /// <summary>One grid row per item of the category (YS_LBMX); the record's content holds the values joined by " | ".</summary>
    void FrmYsmxEdit_Load(object sender, EventArgs e)
    {
      myComboBox1.DataSource = TableLbzb;
      myComboBox1.DisplayMember = "lbmc";
      myComboBox1.ValueMember = "lbbm";
      myComboBox1.SelectedValue = FJdnode.Name;
      DataRow dr = _OperatorSelect == "add" ? null : YsMainClass.CurRow(_Bs1);
      // The category's items, ordered by px, are copied into a separate table so the grid never
      // touches the caller's data.
      TableSlbz1 = new DataView(TableLbzb_YS1_MS, "lbbm='" + FJdnode.Name.Replace("'", "''") + "'", "px", DataViewRowState.CurrentRows).ToTable();
      // The split uses the whole separator string and keeps empty pieces so positions stay aligned
      // with items: "a |  | c" gives "a", "", "c".
      string[] values = dr == null ? new string[0] : dr["nr"].ToString().Split(new[] { _strLine }, StringSplitOptions.None);
      TableMx = new DataTable("mx");
      TableMx.Columns.Add("mxmc");
      TableMx.Columns.Add("nr");
      // There is one row for each position up to the larger count. With 3 items and 5 stored
      // values, the last two rows have no item name; with 3 items and 1 value, two rows start with
      // empty content.
      for (int i = 0; i < Math.Max(TableSlbz1.Rows.Count, values.Length); i++)
        TableMx.Rows.Add(i < TableSlbz1.Rows.Count ? TableSlbz1.Rows[i]["mxmc"] : "", i < values.Length ? values[i] : "");
      _Bs2.DataSource = TableMx;
      myC1FlexGrid1.DataSource = _Bs2;
      YsMainClass.GridCols(myC1FlexGrid1, "mxmc:项目,nr:内容");
      myC1FlexGrid1.Cols["mxmc"].AllowEditing = false;
      myTextBox1.Text = dr == null ? "" : dr["bt"].ToString();
      myNumericUpDown1.Value = dr == null ? TableMain.Rows.Count + 1 : ZnGeneral.GetValueInt(dr["px"]);
    }

    void BtnSave_Click(object sender, EventArgs e)
    {
      if (myTextBox1.Text.Trim().Length == 0)
      {
        ZnGeneral.JbMess("标题不能为空！");
        return;
      }
      DataRow dr = _OperatorSelect == "add" ? TableMain.NewRow() : YsMainClass.CurRow(_Bs1);
      // Falls back to the tree's category code when the combo box has nothing selected.
      dr["lbbm"] = myComboBox1.SelectedValue ?? FJdnode.Name;
      dr["bt"] = myTextBox1.Text.Trim();
      // Values are trimmed and joined in grid order, so piece i stays paired with item i; empty
      // values still keep their separator.
      dr["nr"] = string.Join(_strLine, TableMx.Rows.Cast<DataRow>().Select(r => r["nr"].ToString().Trim()));
      dr["px"] = (int)myNumericUpDown1.Value;
      if (_OperatorSelect == "add")
      {
        TableMain.Rows.Add(dr);
        RunSqlCommon.RunDataAdd(dr);
      }
      else RunSqlCommon.RunDataEdit(dr);
      DialogResult = DialogResult.OK;
    }

    void BtnSaveAndExit_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
