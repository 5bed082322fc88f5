/*
 * Dialog that edits one 生产商 row for FrmWldwScs. The constructor stores the row and the operation
 * text. Form_Load fills the inputs from the row via YkStock.ShowRow. 保存 sends the row to
 * YkStock.Save, which requires dwmc. A handler moves the focus to comboBox.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace IxleRen.Frm;

/// <summary>
/// 往来单位生产商维护信息表
/// </summary>
public partial class Frm生产商编辑 : Form
{
    private readonly valvalio.MyClass.MyCommon myCommon = new();

    /// <summary>
    /// The caller's row, shown when the form loads and written by 保存.
    /// </summary>
    private System.Data.DataRow dataRow;

    /// <summary>
    /// 新增 or 修改 as passed by FrmWldwScs.
    /// </summary>
    private readonly string operation;

    private System.Data.DataTable dataTable;

    private System.ComponentModel.IContainer components = null;

    private TorbeTro.MyControl.MyPanel panel;

    private System.Windows.Forms.Button button1;

    private System.Windows.Forms.Button button2;

    private System.Windows.Forms.Label label1;

    private System.Windows.Forms.Label label2;

    private TorbeTro.MyControl.MyTextBox textBox1;

    private TorbeTro.MyControl.MyTextBox textBox2;

    private TorbeTro.MyControl.MyTextBox textBox3;

    private TorbeTro.MyControl.MyTextBox textBox4;

    private TorbeTro.MyControl.MyTextBox textBox5;

    private TorbeTro.MyControl.MyTextBox textBox6;

    private TorbeTro.MyControl.MyTextBox textBox7;

    private TorbeTro.MyControl.MyTextBox textBox8;

    private TorbeTro.MyControl.MyTextBox textBox9;

    private System.Windows.Forms.Label label3;

    private System.Windows.Forms.Label label4;

    private System.Windows.Forms.Label label5;

    private System.Windows.Forms.Label label6;

    private System.Windows.Forms.Label label7;

    private System.Windows.Forms.Label label8;

    private System.Windows.Forms.Label label9;

    private System.Windows.Forms.Label label10;

    private System.Windows.Forms.Label label11;

    private System.Windows.Forms.Label label12;

    private TorbeTro.MyControl.MyComboBox comboBox;

    private TorbeTro.MyControl.MyTextBox textBox10;

    /// <summary>
    /// 初始控件
    /// </summary>
    /// <param name="row">输入数据</param>
    /// <param name="operationType">输入控制</param>
    public Frm生产商编辑(DataRow row, string operationType) {
        dataRow = row;
        operation = operationType;

        // The row and operation are stored before InitializeComponent, so any handler it wires can
        // read them.
        InitializeComponent();
    }

    /// <summary>
    /// A static constructor runs once, before the first instance of this form is created.
    /// </summary>
    static Frm生产商编辑() => obvozo.Startup();

    /// <summary>
    /// 指向下一个控件
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void MoveToComboBox(object sender, EventArgs e) =>
        comboBox.Focus();

    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnClose_Click(object sender, EventArgs e) => Close();

    /// <summary>The row in the inputs.</summary>
    private void Form_Load(object sender, EventArgs e) => IxleRen.YkClass.YkStock.ShowRow(this, dataRow);

    /// <summary>保存: the 生产商 (its name required).</summary>
    private void BtnSave_Click(object sender, EventArgs e) => IxleRen.YkClass.YkStock.Save(this, dataRow, "dwmc");
}
