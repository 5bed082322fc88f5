/*
 * Keeps the records of one database table in a docked window with a grid and a set of edit boxes.
 * LoadData reads every row, newest id first, into _dTable and shows it in the grid through
 * _bindSource. A double-click copies the grid's current row into the boxes and remembers that row
 * in _drEdit, and 新增 clears the boxes and forgets the row. 保存 hands _dTable, _drEdit and the boxes
 * to ZnYkClass.ControlsToRow and then reloads, so _drEdit is null again after every successful
 * save.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.FrmGsp
{
    public partial class FrmAcceptancePersonnel : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Table read by LoadData. It is also the name given to the empty table used when the query
        /// returns null.
        /// </summary>
        private const string _strTable = "gs_yhrydab";

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private System.Windows.Forms.Label label7;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private System.Windows.Forms.Label label8;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia8;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// 绑定数据源
        /// </summary>
        private readonly BindingSource _bindSource = new BindingSource();
        /// <summary>
        /// Replaced by each LoadData. SaveButton_Click passes whichever table was loaded last, or
        /// this empty one if no load has run.
        /// </summary>
        private DataTable _dTable = new DataTable();
        
        /// <summary>
        /// 操作类
        /// </summary>
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();

        private System.ComponentModel.IContainer components = null;

        public FrmAcceptancePersonnel()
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
            // e is not used. GetInfo works from the grid's current row and the binding source's
            // current row.
            GetInfo();
        }


        /// <summary>The record double-clicked, which 保存 writes over; null for a new one.</summary>
        private DataRow _drEdit;

        /// <summary>The records, newest first.</summary>
        private void LoadData(object sender, EventArgs e)
        {
            // The ?? keeps _dTable non-null: a null result becomes an empty table named after
            // _strTable, so binding and a later save still have a table.
            _dTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "id desc") ?? new DataTable(_strTable);
            _bindSource.DataSource = _dTable;
            myDataGridView1.DataSource = _bindSource;
            // The remembered row belonged to the table just replaced, so it is dropped. The next
            // save appends unless a row is double-clicked again.
            _drEdit = null;
        }

        /// <summary>双击查明细: the current row into the edit boxes, to be saved over.</summary>
        private void GetInfo()
        {
            IxleRen.YkClass.ZnYkClass.RowToControls(myDataGridView1, myTextBox1, myTextBox2, myTextBox3, myTextBox4, myTextBox5, tTextBoxEx1, tNumEditBox1, textBox1);
            // Read after the boxes are filled. With no current item, or one that is not a
            // DataRowView, this is null and the next save adds a new record.
            _drEdit = (_bindSource.Current as DataRowView)?.Row;
        }

        /// <summary>新增: empty boxes for a new record.</summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            // Sets Text to empty on each listed control. Any control that is a DateTimePicker is
            // skipped and keeps its date.
            foreach (Control c in new Control[] { myTextBox1, myTextBox2, myTextBox3, myTextBox4, myTextBox5, tTextBoxEx1, tNumEditBox1, textBox1 }) if (!(c is DateTimePicker)) c.Text = "";
            _drEdit = null;
        }

        /// <summary>保存: the boxes as a new record, or over the one double-clicked; 姓名 is required.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Trimmed first, so a value of only spaces counts as empty and shows the message
            // without saving.
            if (myTextBox1.Text.Trim() == "")
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("姓名不能为空！");
                return;
            }
            // Takes the same controls in the same order as the RowToControls call in GetInfo. An
            // empty return means success; any other text is the list of errors.
            string err = IxleRen.YkClass.ZnYkClass.ControlsToRow(_dTable, _drEdit, myTextBox1, myTextBox2, myTextBox3, myTextBox4, myTextBox5, tTextBoxEx1, tNumEditBox1, textBox1);
            if (err != "")
            {
                MessageBox.Show(" 保存数据时出现下列错误 \n" + err);
                return;
            }
            valvalio.MyClass.MessageDialog.MsgBox(" 保存数据成功！ ");
            // Reloads so the grid shows the saved row; LoadData also clears _drEdit.
            LoadData(sender, e);
        }
    }
}
