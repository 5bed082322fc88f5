using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro;
using TorbeTro.SelteVia;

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
    /// This is the operation mode passed in by the caller, and it decides how the row is edited.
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
      // This row belongs to the caller's table, so changes to it are seen there directly.
      CurrentRow = OldRow;
      SuperTable = Table2;
      _Bs1 = Bs1;
      InitializeComponent();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
