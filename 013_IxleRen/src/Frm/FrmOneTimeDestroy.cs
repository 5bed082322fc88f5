/*
 * Records destructions of disposable items in a dockable window. LoadData reads the gsp_ycxhb
 * records in the range from dateTime01 into dataTable1 for the grid, reads the items of gsp_ycxxjb
 * into dataTable2 to fill comboBox, then clears the inputs. Clicking a row copies it into panel4
 * and keeps it in editRow. 保存 writes the inputs to that row or to a new one and then reloads.
 * Picking an item copies its gg and dw into textBox1 and textBox2.
 */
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
    private readonly valvalio.MyClass.MyCommon myCommon = new();

    /// <summary>
    /// Starts as an empty table rather than null. LoadData replaces it with the records of the
    /// chosen range.
    /// </summary>
    private DataTable dataTable1 = new();

    /// <summary>
    /// The disposable items, null until LoadData runs. PickItem and ToolInfo read it after a load.
    /// </summary>
    private DataTable dataTable2;

    private System.ComponentModel.IContainer components = null;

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


    /// <summary>The destruction records (gsp_ycxhb) of the date range; the disposable items to pick from.</summary>
    private void LoadData(object sender, EventArgs e)
    {
        DateTime[] r = IxleRen.YkClass.YkStock.Range(dateTime01);
        // The start r[0] is inclusive and the end r[1] exclusive, so a record stamped exactly at
        // r[1] falls outside this range. Newest records come first.
        dataTable1 = IxleRen.YkClass.YkStock.Query("gsp_ycxhb", "select * from gsp_ycxhb where rq>=@a and rq<@b order by rq desc", IxleRen.YkClass.YkStock.P("@a", r[0]), IxleRen.YkClass.YkStock.P("@b", r[1]));
        bindingSource.DataSource = dataTable1;
        dataTable2 = IxleRen.YkClass.YkStock.Query("gsp_ycxxjb", "select * from gsp_ycxxjb order by mc");
        comboBox.Items.Clear();
        // The list is cleared first so a reload does not add every name a second time.
        foreach (DataRow dr in dataTable2.Rows) comboBox.Items.Add(dr["mc"].ToString());
        // Every load ends with empty inputs, so after a successful save the form is ready for the
        // next record.
        NewRecord(sender, e);
    }

    /// <summary>The record in the inputs; null: a new one.</summary>
    private DataRow editRow;

    /// <summary>显示: the record clicked in the inputs.</summary>
    private void ShowImage()
    {
        // Current is null on an empty grid, and then the inputs are left unchanged.
        editRow = (bindingSource.Current as DataRowView)?.Row;
        if (editRow == null) return;
        myCommon.FunDataRowToControl(panel4, editRow);
        dateTimePicker1.Value = TorbeTro.SelteVia.ZnGeneral.GetValueDateTime(editRow["rq"]);
    }

    /// <summary>新增: empty inputs dated today.</summary>
    private void NewRecord(object sender, EventArgs e)
    {
        // Clearing editRow makes the next save fill a new row instead of changing the one last
        // clicked.
        editRow = null;
        // A fresh row of dataTable1 gives each input that column's empty or default value. This
        // row is only a template and is not added here.
        myCommon.FunDataRowToControl(panel4, dataTable1.NewRow());
        dateTimePicker1.Value = DateTime.Now;
    }

    /// <summary>An item picked: its size and unit.</summary>
    private void PickItem(object sender, EventArgs e)
    {
        // Takes the first item whose mc equals the combo text exactly; later items with the same
        // name are ignored.
        DataRow it = System.Linq.Enumerable.FirstOrDefault(dataTable2.Select(), r => r["mc"].ToString() == comboBox.Text);
        // If no item matches, textBox1 and textBox2 keep what they had.
        if (it != null) { textBox1.Text = it["gg"].ToString(); textBox2.Text = it["dw"].ToString(); }
    }

    /// <summary>保存: the destruction (item and quantity required).</summary>
    private void SaveRecord(object sender, EventArgs e)
    {
        DataRow dr = editRow ?? dataTable1.NewRow();
        dr["rq"] = dateTimePicker1.Value;
        // A quantity not above zero is refused before SaveRow runs. Otherwise SaveRow gets mc as
        // the required field and returns a message, which this code treats as success when it is
        // empty.
        string err = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(numEditBox1.Text) <= 0 ? "销毁数量必须大于零！" : IxleRen.YkClass.YkStock.SaveRow(panel4, dr, "mc");
        // On error the message is shown and the inputs stay as typed. On success the list reloads
        // and the inputs are cleared.
        if (err != "") TorbeTro.SelteVia.ZnGeneral.JbMess(err);
        else LoadData(sender, e);
    }

    /// <summary>耗材信息: the disposable items in FrmOneTimeToolInfo.</summary>
    private void ToolInfo(object sender, EventArgs e)
    {
        // The editor works on dataTable2 itself, and the using block disposes it once the modal
        // dialog returns.
        using (var f = new FrmOneTimeToolInfo(dataTable2)) f.ShowDialog(this);
        // Reloads afterwards so item changes reach comboBox.
        LoadData(sender, e);
    }
}
