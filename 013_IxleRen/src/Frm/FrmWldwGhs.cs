using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using MyCommon = valvalio.MyClass.MyCommon;

namespace IxleRen.Frm;

/// <summary>
/// 往来单位供货商维护信息表
/// </summary>
public partial class FrmWldwGhs : DockContent
{
    /// <summary>
    /// Two separate BindingSources are used, so the two views can each keep their own current
    /// position.
    /// </summary>
    private readonly System.Windows.Forms.BindingSource bindingSource1 = new();
    private readonly System.Windows.Forms.BindingSource bindingSource2 = new();

    /// <summary>
    /// 查询数据定义
    /// </summary>
    private readonly MyCommon myCommon = new();

    /// <summary>
    /// 定义一个数据表
    /// </summary>
    private DataTable dataTable;

    /// <summary>
    /// dataTable2 starts empty, never null. dataTable stays null until it is loaded.
    /// </summary>
    private DataTable dataTable2 = new();

    /// <summary>
    /// This constant holds the table name this supplier screen works against.
    /// </summary>
    private const string _strTableName = "yp_ghs";

    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.ToolStrip toolStrip;

    private System.Windows.Forms.ToolStripButton toolStripButton1;

    private System.Windows.Forms.ToolStripButton toolStripButton2;

    private System.Windows.Forms.ToolStripButton toolStripButton3;

    private System.Windows.Forms.ToolStripButton toolStripButton4;

    private System.Windows.Forms.ToolStripButton toolStripButton5;

    private System.Windows.Forms.ToolStripButton toolStripButton6;

    private System.Windows.Forms.ToolStripButton toolStripButton7;

    /// <summary>
    /// 退出
    /// </summary>
    private TorbeTro.MyControl.MyButtonPelmenia btnExit;

    /// <summary>
    /// The SplitContainer holds both the FlexGrid and the DataGridView side by side.
    /// </summary>
    private System.Windows.Forms.SplitContainer splitContainer;

    private MyC1FlexGrid flexGrid;

    private BraraRen.MyContral.MyDataGridView dataGridView;

    private TorbeTro.MyControl.MyPanel panel;

    private Label label;

    private System.Windows.Forms.TextBox textBox;

    /// <summary>
    /// 初始类
    /// </summary>
    public FrmWldwGhs() => InitializeComponent();

    /// <summary>
    /// This runs once for the type, before the first FrmWldwGhs is created.
    /// </summary>
    static FrmWldwGhs() => obvozo.Startup();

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
        ZnGeneral.ShowHelp("100106");


    /// <summary>恢复为默认: all records of the table again.</summary>
    private void RestoreDefault()
    {
        dataTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTableName, "", "id") ?? new DataTable(_strTableName);
        bindingSource1.DataSource = dataTable;
    }

    /// <summary>新增 / 修改: the 供货商 in Frm供货商编辑; the list again once saved.</summary>
    private void Edit(bool bAdd)
    {
        if (dataTable == null) RestoreDefault();
        if (IxleRen.YkClass.YkStock.Edit(dataTable, bindingSource1, bAdd, dr => new Frm供货商编辑(dr, bAdd ? "新增" : "修改"))) RestoreDefault();
    }

    private void BtnDelete_Click(object sender, EventArgs e) => IxleRen.YkClass.YkStock.Delete(bindingSource1);

    /// <summary>The 供货商s whose name, code, pinyin or contact hold the text.</summary>
    private void Find(object sender, EventArgs e) => myCommon.BsQuery(textBox.Text, new[] { "dwmc", "dwbm", "pym", "lxr" }, bindingSource1, true);
}
