using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace IxleRen.Frm;

/// <summary>
/// 一次性用品销毁
/// </summary>
public partial class FrmOneTimeDestroy : DockContent
{
    /// <summary>
    /// This field is readonly, so each form keeps the same MyCommon instance for its whole
    /// lifetime.
    /// </summary>
    private readonly valvalio.MyClass.MyCommon myCommon = new();

    /// <summary>
    /// dataTable1 starts as an empty table, so it is never null at construction. dataTable2 starts
    /// as null until it is assigned.
    /// </summary>
    private DataTable dataTable1 = new();

    private DataTable dataTable2;

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The single BindingSource is readonly; code can rebind its data source, but cannot replace
    /// the object itself.
    /// </summary>
    private readonly BindingSource bindingSource = new();

    private TorbeTro.MyControl.MyPanel panel1;

    private TorbeTro.MyControl.MyPanel panel2;

    private TorbeTro.MyControl.MyButtonPelmenia button1;

    private TorbeTro.MyControl.MyButtonPelmenia button2;

    private TorbeTro.MyControl.MyButtonPelmenia button3;

    private TorbeTro.MyControl.MyButtonPelmenia button4;

    private Label label1;

    private Label label2;

    private Label label3;

    private TorbeTro.MyControl.MyButtonPelmenia button5;

    private TorbeTro.MyControl.MyButtonPelmenia button6;

    private TorbeTro.MyControl.MyPanel panel3;

    private BraraRen.MyContral.MyDataGridView dataGridView;

    /// <summary>
    /// The SplitContainer divides the form into separate regions, such as the grid and the editing
    /// fields.
    /// </summary>
    private System.Windows.Forms.SplitContainer splitContainer;

    private TorbeTro.MyControl.MyPanel panel4;

    private Label label4;

    private TorbeTro.MyControl.MyTextBox textBox1;

    private Label label5;

    private TorbeTro.MyControl.MyTextBox textBox2;

    private Label label6;

    private Label label7;

    private Label label8;

    private Label label9;

    private TorbeTro.MyControl.MyTextBox textBox3;

    private TorbeTro.MyControl.MyTextBox textBox4;

    private TorbeTro.MyControl.MyTextBox textBox5;

    private Label label10;

    private TorbeTro.MyControl.MyTextBox textBox6;

    private TorbeTro.MyControl.MyTextBox textBox7;

    private TorbeTro.MyControl.MyTextNumBox numEditBox1;

    private TorbeTro.MyControl.MyTextNumBox numEditBox2;

    private valvalio.MyContral.Mydatetime01 dateTime01;

    private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;

    private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;

    private TorbeTro.MyControl.MyButtonPelmenia button7;

    private Label label11;

    private TorbeTro.MyControl.MyTextBox textBox8;

    private TorbeTro.MyControl.MyTextBox textBox9;

    private Label label12;

    private TorbeTro.MyControl.MyTextBox textBox10;

    private TorbeTro.MyControl.MyTextBox textBox11;

    private Label label13;

    private TorbeTro.MyControl.MyTextBox textBox12;

    private Label label14;

    private Label label15;

    private Label label16;

    private Label label17;

    private Label label18;

    private TorbeTro.MyControl.MyTextBox textBox13;

    private TorbeTro.MyControl.MyTextBox textBox14;

    private TorbeTro.MyControl.MyComboBox comboBox;

    private TorbeTro.MyControl.MyButtonPelmenia button8;

    private Label label19;

    private TorbeTro.MyControl.MyButtonPelmenia button9;

    private TorbeTro.MyControl.MyButtonPelmenia button10;

    private TorbeTro.MyControl.MyButtonPelmenia button11;

    /// <summary>
    /// 初始类
    /// </summary>
    public FrmOneTimeDestroy() => InitializeComponent();

    /// <summary>
    /// This runs once for the type, the first time FrmOneTimeDestroy is used.
    /// </summary>
    static FrmOneTimeDestroy() => obvozo.Startup();

    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnClose_Click(object sender, EventArgs e) => base.Close();

    /// <summary>
    /// 显示图像
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void DataGridView_CellEvent(object sender, DataGridViewCellEventArgs e) =>
        ShowImage();


    /// <summary>显示图像: images are not stored, so nothing shows.</summary>
    private void ShowImage()
    {
    }
}
