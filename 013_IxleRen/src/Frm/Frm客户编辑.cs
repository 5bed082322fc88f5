/*
 * Dialog that edits one 客户 row for FrmWldwKh. The constructor stores the row and the operation
 * text. Form_Load copies the row's values into the inputs, including numBox1 and numBox2, through
 * YkStock.ShowRow. 保存 passes the same row to YkStock.Save with dwmc as the only required field. A
 * handler moves the focus on to comboBox.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;

namespace IxleRen.Frm;

/// <summary>
/// 往来单位客户户维护信息表
/// </summary>
public partial class Frm客户编辑 : Form
{
    private readonly valvalio.MyClass.MyCommon myCommon = new();

    /// <summary>
    /// The row from the caller that is both shown on load and saved into. It is kept as given, not
    /// copied here.
    /// </summary>
    private System.Data.DataRow dataRow;

    /// <summary>
    /// 新增 or 修改 as passed by FrmWldwKh.
    /// </summary>
    private readonly string operation;

    private System.Data.DataTable dataTable;

    private System.ComponentModel.IContainer components = null;
    private TorbeTro.MyControl.MyPanel panel;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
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
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private TorbeTro.MyControl.MyTextBox textBox1;
    private TorbeTro.MyControl.MyTextBox textBox2;
    private TorbeTro.MyControl.MyTextBox textBox3;
    private TorbeTro.MyControl.MyTextBox textBox4;
    private TorbeTro.MyControl.MyTextBox textBox5;
    private TorbeTro.MyControl.MyTextBox textBox6;
    private TorbeTro.MyControl.MyTextBox textBox7;
    private TorbeTro.MyControl.MyTextBox textBox8;
    private TorbeTro.MyControl.MyTextBox textBox9;
    private TorbeTro.MyControl.MyTextBox textBox10;
    private TorbeTro.MyControl.MyTextBox textBox11;
    private TorbeTro.MyControl.MyTextBox textBox12;
    private TorbeTro.MyControl.MyTextNumBox numBox1;
    private TorbeTro.MyControl.MyTextNumBox numBox2;
    private TorbeTro.MyControl.MyComboBox comboBox;

    /// <summary>
    /// 初始控件
    /// </summary>
    /// <param name="row">输入数据</param>
    /// <param name="operationType">输入控制</param>
    public Frm客户编辑(DataRow row, string operationType) {
        dataRow = row;
        operation = operationType;

        // InitializeComponent runs after both fields are set, so handlers it wires read the
        // caller's values.
        InitializeComponent();
    }

    /// <summary>
    /// A static constructor runs once, before the first instance of this form is created.
    /// </summary>
    static Frm客户编辑() => obvozo.Startup();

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

    /// <summary>保存: the 客户 (its name required).</summary>
    private void BtnSave_Click(object sender, EventArgs e) => IxleRen.YkClass.YkStock.Save(this, dataRow, "dwmc");
}
