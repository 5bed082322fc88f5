/*
 * Keeps the records of one table in a docked window. LoadData reads every row of _strTable, newest
 * id first, into _dTable and binds it to the grid through _bindSource. A double-click fills the
 * text, number and date controls from the current row and keeps that row in _drEdit. 新增 empties
 * the controls and clears _drEdit. 保存 checks myTextBox1, has ZnYkClass.ControlsToRow either add a
 * row or overwrite _drEdit, and then reloads. The help button opens its own topic key through
 * ZnGeneral.ShowHelp.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    /// <summary>
    /// 业务培训记录
    /// </summary>
    public partial class FrmBusinessTrainRecord : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Table read by LoadData. It is also the name of the empty fallback table when the query
        /// returns null.
        /// </summary>
        private const string _strTable = "gs_ywpxjlb";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private System.Windows.Forms.Label label1;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label12;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia8;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;

        /// <summary>
        /// 操作类
        /// </summary>
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Replaced by each LoadData. A save goes into whichever table was loaded last, or into
        /// this empty one before any load.
        /// </summary>
        private DataTable _dTable = new DataTable();
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private readonly BindingSource _bindSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public FrmBusinessTrainRecord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MytoolStripButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MyDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // e is ignored. GetInfo uses the grid's current row and the binding source's current
            // row.
            GetInfo();
        }

        private void MyButton1_Click(object sender, EventArgs e)
        {
            // The topic key is passed as it stands. FrmClientMind passes a different key to the
            // same method.
            ZnGeneral.ShowHelp("100506");
        }

        /// <summary>
        /// Changing the date starts no work here. Only GetInfo and SaveButton_Click read or set the
        /// picker's value.
        /// </summary>
        private void MyDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void MyButtonEx5_Click(object sender, EventArgs e)
        {
        }

        private void MyButtonEx6_Click(object sender, EventArgs e)
        {
        }


        /// <summary>The record double-clicked, which 保存 writes over; null for a new one.</summary>
        private DataRow _drEdit;

        /// <summary>The records, newest first.</summary>
        private void LoadData(object sender, EventArgs e)
        {
            // A null query result becomes an empty table named after _strTable, so the grid and
            // later saves never receive a null table.
            _dTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "id desc") ?? new DataTable(_strTable);
            _bindSource.DataSource = _dTable;
            myDataGridView1.DataSource = _bindSource;
            // The row kept for overwriting belonged to the replaced table, so it is forgotten. The
            // next save then adds a new record.
            _drEdit = null;
        }

        /// <summary>双击查明细: the current row into the edit boxes, to be saved over.</summary>
        private void GetInfo()
        {
            // myDateTimePicker1 is filled along with the text and number boxes. The same ten
            // controls, in this order, are passed back to ControlsToRow in SaveButton_Click.
            IxleRen.YkClass.ZnYkClass.RowToControls(myDataGridView1, myTextBox1, myTextBox2, myTextBox3, myTextBox4, tTextBoxEx1, tNumEditBox1, tNumEditBox2, textBox1, textBox2, myDateTimePicker1);
            // Null when nothing is current or the current item is not a DataRowView. In that case
            // the next save appends instead of overwriting.
            _drEdit = (_bindSource.Current as DataRowView)?.Row;
        }

        /// <summary>新增: empty boxes for a new record.</summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            // myDateTimePicker1 is in the list, but if it derives from DateTimePicker the filter
            // skips it and its date stays. Every other control's Text becomes empty.
            foreach (Control c in new Control[] { myTextBox1, myTextBox2, myTextBox3, myTextBox4, tTextBoxEx1, tNumEditBox1, tNumEditBox2, textBox1, textBox2, myDateTimePicker1 }) if (!(c is DateTimePicker)) c.Text = "";
            _drEdit = null;
        }

        /// <summary>保存: the boxes as a new record, or over the one double-clicked; 培训内容 is required.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Trimmed first, so a value of only spaces counts as empty and nothing is saved.
            if (myTextBox1.Text.Trim() == "")
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("培训内容不能为空！");
                return;
            }
            string err = IxleRen.YkClass.ZnYkClass.ControlsToRow(_dTable, _drEdit, myTextBox1, myTextBox2, myTextBox3, myTextBox4, tTextBoxEx1, tNumEditBox1, tNumEditBox2, textBox1, textBox2, myDateTimePicker1);
            // ControlsToRow returns an empty string on success. Anything else is shown as the
            // error text, and the controls keep their values for another try.
            if (err != "")
            {
                MessageBox.Show(" 保存数据时出现下列错误 \n" + err);
                return;
            }
            valvalio.MyClass.MessageDialog.MsgBox(" 保存数据成功！ ");
            // Reloading shows the saved record in id-descending order and resets _drEdit to null.
            LoadData(sender, e);
        }
    }
}
