/*
 * Browses the Cf_DictFym table. LoadData reads every row, ordered by fym then id, into dataTable
 * and binds it through bindingSource. Edit hands a row to a FrmFymSetEdit dialog and reloads the
 * whole table when YkStock.Edit returns true.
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
public partial class FrmFymSetBrow : Form
{
    /// <summary>
    /// Null until LoadData first runs, which is why Edit tests it before use.
    /// </summary>
    private DataTable dataTable;
    private const string _strTable = "Cf_DictFym";
    private System.ComponentModel.IContainer components = null;
    private TorbeTro.MyControl.MyPanel panel;
    private ToolStrip toolStrip;
    private ToolStripButton toolStripButton1;
    private ToolStripButton toolStripButton2;
    private ToolStripButton toolStripButton3;
    private ToolStripButton toolStripButton4;
    private ToolStripButton toolStripButton5;
    private ToolStripButton toolStripButton6;
    private ToolStripButton toolStripButton7;
    private readonly BindingSource bindingSource = new();
    private MyC1FlexGrid flexGrid;

    /// <summary>
    /// 初始控件
    /// </summary>
    public FrmFymSetBrow() => InitializeComponent();

    static FrmFymSetBrow() => obvozo.Startup();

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

    /// <summary>The list of the fee codes.</summary>
    private BraraRen.MyContral.MyDataGridView dataGridView;

    /// <summary>The fee codes of Cf_DictFym.</summary>
    private void LoadData(object sender, EventArgs e)
    {
        // Rows that share one fym are further ordered by id.
        dataTable = IxleRen.YkClass.YkStock.Query(_strTable, "select * from " + _strTable + " order by fym, id");
        bindingSource.DataSource = dataTable;
    }

    /// <summary>新增 / 修改 in FrmFymSetEdit.</summary>
    private void Edit(bool bAdd)
    {
        // Loads the table first when Edit is called before any load, so YkStock.Edit always
        // receives a table.
        if (dataTable == null) LoadData(this, EventArgs.Empty);
        // The dialog gets the row, this same table (for its name), and 新增 or 修改 as the operation
        // text. A true result reloads the list from the database.
        if (IxleRen.YkClass.YkStock.Edit(dataTable, bindingSource, bAdd, dr => new FrmFymSetEdit(bAdd ? "新增" : "修改", dr, dataTable))) LoadData(this, EventArgs.Empty);
    }
}
