/*
 * Edits the disposable-item list handed in by FrmOneTimeDestroy. Form_Load names the table
 * gsp_ycxxjb, binds it to the grid and clears the inputs. Clicking a row copies it into panel1 and
 * keeps it in editRow. 保存 writes the inputs to that row or to a new one through YkStock.SaveRow,
 * then clears the inputs again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace IxleRen.Frm;

/// <summary>
/// 医用耗材编辑
/// </summary>
public partial class FrmOneTimeToolInfo : Form
{
    private readonly MyCommon myCommon = new();
    private readonly BindingSource bindingSource = new();
    private DataTable headerTable;
    private const string _strTable = "gsp_ycxxjb";

    private System.ComponentModel.IContainer components = null;
    private TorbeTro.MyControl.MyPanel panel1;
    private TorbeTro.MyControl.MyPanel panel2;
    private TorbeTro.MyControl.MyPanel panel3;
    private Label label1;
    private TorbeTro.MyControl.MyTextBox textBox1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private TorbeTro.MyControl.MyTextBox textBox2;
    private TorbeTro.MyControl.MyTextBox textBox3;
    private TorbeTro.MyControl.MyTextBox textBox4;
    private Label label6;
    private Label label7;
    private TorbeTro.MyControl.MyTextBox textBox5;
    private TorbeTro.MyControl.MyTextBox textBox6;
    private Label label8;
    private TorbeTro.MyControl.MyTextBox textBox7;
    private TorbeTro.MyControl.MyTextBox textBox8;
    private Label label9;
    private TorbeTro.MyControl.MyTextBox textBox9;
    private Label label10;
    private Label label11;
    private Label label12;
    private TorbeTro.MyControl.MyTextBox textBox10;
    private TorbeTro.MyControl.MyTextBox textBox11;
    private TorbeTro.MyControl.MyButtonPelmenia button1;
    private TorbeTro.MyControl.MyButtonPelmenia button2;
    private TorbeTro.MyControl.MyButtonPelmenia button3;
    private TorbeTro.MyControl.MyButtonPelmenia button4;
    private BraraRen.MyContral.MyDataGridView dataGridView;
    private TorbeTro.MyControl.MyTextNumBox numEditBox;
    private TorbeTro.MyControl.MyButtonPelmenia button5;
    private valvalio.MyContral.MyMaskedTextBox maskedTextBox;
    private TorbeTro.MyControl.MyButtonPelmenia button6;

    /// <summary>
    /// 初始类
    /// </summary>
    /// <param name="header">输入表头</param>
    public FrmOneTimeToolInfo(DataTable header) {
        // The caller's own table object. Form_Load renames it and binds the grid to it.
        headerTable = header;
        InitializeComponent();
    }

    static FrmOneTimeToolInfo() => obvozo.Startup();

    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void BtnClose_Click(object sender, EventArgs e) => Close();

    /// <summary>
    /// 单击修改
    /// </summary>
    /// <param name="sender">类名</param>
    /// <param name="e">事件</param>
    private void DataGridView_CellClick(object sender, DataGridViewCellEventArgs e) =>
        ModifyRecord();


    /// <summary>The item in the inputs; null: a new one.</summary>
    private DataRow editRow;

    /// <summary>The items of the caller's list (gsp_ycxxjb).</summary>
    private void Form_Load(object sender, EventArgs e)
    {
        // Gives the table the name gsp_ycxxjb whatever name the caller's query left on it.
        headerTable.TableName = _strTable;
        bindingSource.DataSource = headerTable;
        // Opens with empty inputs, so the first save fills a new item.
        NewRecord(sender, e);
    }

    /// <summary>单击修改: the clicked item goes into the inputs to be changed and saved.</summary>
    private void ModifyRecord()
    {
        // Current is null on an empty grid, and then the inputs are left unchanged.
        editRow = (bindingSource.Current as DataRowView)?.Row;
        if (editRow == null) return;
        myCommon.FunDataRowToControl(panel1, editRow);
        // yxq is shown as yyyy-MM-dd only when it holds a DateTime. DBNull or any other value
        // leaves the box empty.
        maskedTextBox.Text = editRow["yxq"] is DateTime d ? d.ToString("yyyy-MM-dd") : "";
    }

    /// <summary>新增: empty inputs for a new item.</summary>
    private void NewRecord(object sender, EventArgs e)
    {
        // With editRow null, the next save fills a new row instead of changing the last clicked
        // one.
        editRow = null;
        // A fresh row of headerTable supplies each column's empty or default value. It is only a
        // template and is not added here.
        myCommon.FunDataRowToControl(panel1, headerTable.NewRow());
        maskedTextBox.Text = "";
    }

    /// <summary>保存: the inputs as the clicked item or a new one (its name required).</summary>
    private void SaveRecord(object sender, EventArgs e)
    {
        DataRow dr = editRow ?? headerTable.NewRow();
        // Text that does not parse as a date, such as an empty mask, stores DBNull, so yxq is
        // cleared rather than refused.
        dr["yxq"] = DateTime.TryParse(maskedTextBox.Text, out DateTime d) ? (object)d : DBNull.Value;
        // mc is the one required field, and an empty return means success.
        string err = IxleRen.YkClass.YkStock.SaveRow(panel1, dr, "mc");
        // On error the message shows and the inputs stay as typed. On success they are cleared for
        // the next item.
        if (err != "") TorbeTro.SelteVia.ZnGeneral.JbMess(err);
        else NewRecord(sender, e);
    }
}
