/*
 * Edits one row of the code table for FrmFymSetBrow. The constructor stores the row, the table it
 * comes from and the operation text. Form_Load fills comboBox1 with the distinct non-empty mc
 * values of that table and shows the row in the inputs. 保存 hands the row to YkStock.Save with fym
 * and mc as the required fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace IxleRen.Frm;

/// <summary>
/// 日常用药全拼编辑窗口
/// </summary>
public partial class FrmFymSetEdit : Form
{
    /// <summary>
    /// The row being edited, passed in by the caller. Form_Load shows it, and 保存 writes back to it.
    /// </summary>
    private readonly DataRow dataRow;

    /// <summary>
    /// Only its TableName is read here, to build the query for the mc choices.
    /// </summary>
    private readonly DataTable headerTable;

    /// <summary>
    /// 新增 or 修改 when opened from FrmFymSetBrow.
    /// </summary>
    private readonly string operationType;

    private DataTable dataTable1;

    private DataTable dataTable2;

    private readonly valvalio.MyClass.MyCommon myCommon = new();

    private System.ComponentModel.IContainer components = null;

    private TorbeTro.MyControl.MyTextBox textBox;

    private TorbeTro.MyControl.MyComboBox comboBox1;

    private TorbeTro.MyControl.MyComboBox comboBox2;

    private TorbeTro.MyControl.MyTextNumBox numBox;

    private TorbeTro.MyControl.MyComboBox comboBox3;

    private TorbeTro.MyControl.MyComboBox comboBox4;

    private TorbeTro.MyControl.MyPanel panel;

    private Label label1;

    private Label label2;

    private ToolStrip toolStrip;

    private ToolStripButton toolStripButton1;

    private ToolStripButton toolStripButton2;

    private ToolStripButton toolStripButton3;

    private Label label3;

    private Label label4;

    private Label label5;

    private Label label6;

    /// <summary>
    /// 初始控件
    /// </summary>
    /// <param name="operation">操作类型</param>
    /// <param name="row">返回数据</param>
    /// <param name="header">返回数据表头</param>
    public FrmFymSetEdit(string operation, DataRow row, DataTable header)
    {
        operationType = operation;
        dataRow = row;
        headerTable = header;
        InitializeComponent();
    }

    static FrmFymSetEdit() => obvozo.Startup();

    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnClose_Click(object sender, EventArgs e) => Close();

    /// <summary>
    /// 帮助
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnHelp_Click(object sender, EventArgs e) =>
        ZnGeneral.ShowHelp("0505");

    /// <summary>The fee code and its name.</summary>
    private void Form_Load(object sender, EventArgs e)
    {
        // isnull(mc,'')<>'' drops both NULL and empty names, so blanks never appear among the
        // choices. order by 1 sorts by the single selected column.
        IxleRen.YkClass.YkStock.Items(comboBox1, "select distinct mc from " + headerTable.TableName + " where isnull(mc,'')<>'' order by 1");
        IxleRen.YkClass.YkStock.ShowRow(this, dataRow);
    }

    /// <summary>保存: the code and name (both required).</summary>
    private void BtnSave_Click(object sender, EventArgs e) => IxleRen.YkClass.YkStock.Save(this, dataRow, "fym,mc");
}
