using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using MyCommon = valvalio.MyClass.MyCommon;

namespace IxleRen.Frm;

/// <summary>
/// 往来单位生产商维护信息表
/// </summary>
public partial class FrmWldwScs : DockContent
{
    /// <summary>
    /// 查询数据定义
    /// </summary>
    private readonly MyCommon myCommon = new();

    /// <summary>
    /// Two BindingSources keep the two manufacturer views' current rows independent of each other.
    /// </summary>
    private readonly BindingSource bindingSource1 = new();
    private readonly BindingSource bindingSource2 = new();

    /// <summary>
    /// 定义一个数据表
    /// </summary>
    private DataTable dataTable;

    /// <summary>
    /// dataTable2 starts empty, never null. dataTable stays null until it is loaded.
    /// </summary>
    private DataTable dataTable2 = new();

    /// <summary>
    /// This constant holds the table name for the manufacturer screen.
    /// </summary>
    private const string _strTableName = "yp_scs";

    private System.ComponentModel.IContainer components = null;

    private ToolStrip toolStrip;

    private ToolStripButton toolStripButton1;

    private ToolStripButton toolStripButton2;

    private ToolStripButton toolStripButton3;

    private ToolStripButton toolStripButton4;

    private ToolStripButton toolStripButton5;

    private ToolStripButton toolStripButton6;

    private ToolStripButton toolStripButton7;

    private SplitContainer splitContainer;

    private BraraRen.MyContral.MyDataGridView dataGridView;

    private TorbeTro.MyControl.MyPanel panel;

    private Label label;

    private TextBox textBox;

    private TorbeTro.MyControl.MyC1FlexGrid flexGrid;

    /// <summary>
    /// 退出
    /// </summary>
    private TorbeTro.MyControl.MyButtonPelmenia btnExit;

    /// <summary>
    /// 初始类
    /// </summary>
    public FrmWldwScs() => InitializeComponent();

    /// <summary>
    /// This runs once for the type, before the first FrmWldwScs is created.
    /// </summary>
    static FrmWldwScs() => obvozo.Startup();

    /// <summary>
    /// 恢复为默认
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnDefault_Click(object sender, EventArgs e) => RestoreDefault();

    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnClose_Click(object sender, EventArgs e) => base.Close();

    /// <summary>
    /// 单击显示帮助信息
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnHelp_Click(object sender, EventArgs e) =>
        ZnGeneral.ShowHelp("100105");


    /// <summary>恢复为默认: all records of the table again.</summary>
    private void RestoreDefault()
    {
        dataTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTableName, "", "id") ?? new DataTable(_strTableName);
        bindingSource1.DataSource = dataTable;
    }

    /// <summary>新增 / 修改: the 生产商 in Frm生产商编辑; the list again once saved.</summary>
    private void Edit(bool bAdd)
    {
        if (dataTable == null) RestoreDefault();
        if (IxleRen.YkClass.YkStock.Edit(dataTable, bindingSource1, bAdd, dr => new Frm生产商编辑(dr, bAdd ? "新增" : "修改"))) RestoreDefault();
    }

    private void BtnDelete_Click(object sender, EventArgs e) => IxleRen.YkClass.YkStock.Delete(bindingSource1);

    /// <summary>The 生产商s whose name, code, pinyin or contact hold the text.</summary>
    private void Find(object sender, EventArgs e) => myCommon.BsQuery(textBox.Text, new[] { "dwmc", "dwbm", "pym", "lxr" }, bindingSource1, true);
}
