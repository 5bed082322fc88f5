/*
 * Edits one category row. Load copies its fields into the boxes, and Save writes them back and
 * persists the row with RunSqlCommon. In "add" mode, Save first adds the row to the caller's
 * table. The caller supplies the row, its table and the binding source that shows it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;

namespace ZnYsbhq.Frm
{
  public partial class FrmYslbEdit : Form
  {
    // 定义检索数据表对象
    DataTable TableLbzb;
    // 定义要修改数据行对象
    readonly DataRow CurrentRow;
    // 定位参考表
    readonly DataTable SuperTable;

    Label label1;
    Label label2;
    Label label3;
    ToolTip toolTip1;
    MyPanel myPanel1;
    ToolStrip toolStrip1;
    ToolStripButton toolStripButton1;
    ToolStripButton toolStripButton2;
    Label label4;
    MyTextBox myTextBox1;
    MyNumericUpDown myNumericUpDown1;
    GroupBox groupBox1;
    MyTextBox myTextBox2;
    MyTextBox myTextBox3;

    /// <summary>
    /// "add" means a new row; any other value is treated as an edit.
    /// </summary>
    readonly string _OperatorSelect = "";	//操作方式
    // 定义绑定参考对象
    readonly BindingSource _Bs1 = new BindingSource();

    System.ComponentModel.IContainer components = null;

    static FrmYslbEdit()
    {
      obvozo.Startup();
    }

    /* 定义为构函数方法 */
    public FrmYslbEdit(string OperatorSelect, DataRow OldRow, DataTable Table2, BindingSource Bs1)
    {
      _OperatorSelect = OperatorSelect;
      CurrentRow = OldRow;
      SuperTable = Table2;
      // Replaces the field's own BindingSource with the caller's, so positioning after an add
      // moves the caller's grid.
      _Bs1 = Bs1;
      InitializeComponent();
    }

    private void FrmYslbEdit_Load(object sender, EventArgs e)
    {
      myTextBox1.Text = ZnGeneral.GetValueString(CurrentRow["lbbm"]);
      myTextBox2.Text = ZnGeneral.GetValueString(CurrentRow["lbmc"]);
      myTextBox3.Text = ZnGeneral.GetValueString(CurrentRow["bz"]);
      // A new category's sort order defaults to one past the row count; 4 rows give 5.
      myNumericUpDown1.Value = _OperatorSelect == "add" ? SuperTable.Rows.Count + 1 : ZnGeneral.GetValueInt(CurrentRow["px"]);
    }

    /// <summary>Saves the category (YS_LBZB); a new one joins the caller's table and becomes current.</summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
      if (myTextBox1.Text.Trim().Length == 0 || myTextBox2.Text.Trim().Length == 0)
      {
        ZnGeneral.JbMess("类别编码和类别名称不能为空！");
        return;
      }
      CurrentRow["lbbm"] = myTextBox1.Text.Trim();
      CurrentRow["lbmc"] = myTextBox2.Text.Trim();
      CurrentRow["bz"] = myTextBox3.Text.Trim();
      CurrentRow["px"] = (int)myNumericUpDown1.Value;
      if (_OperatorSelect == "add")
      {
        // The row joins the table before RunDataAdd, and its id is read for Find only after that
        // call.
        SuperTable.Rows.Add(CurrentRow);
        RunSqlCommon.RunDataAdd(CurrentRow);
        // Makes the new row current in the caller's grid by looking it up by id.
        _Bs1.Position = _Bs1.Find("id", CurrentRow["id"]);
      }
      else RunSqlCommon.RunDataEdit(CurrentRow);
      DialogResult = DialogResult.OK;
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
