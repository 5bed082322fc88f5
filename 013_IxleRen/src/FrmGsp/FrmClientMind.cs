/*
 * Keeps the records of one table in a docked window. LoadData reads every row, newest id first,
 * into _dt and binds it to the grid through _bindSource. A double-click copies the current row
 * into the edit controls and keeps that row in _drEdit. 新增 empties the controls and forgets the
 * row. 保存 requires myTextBox1, passes _dt, _drEdit and the controls to ZnYkClass.ControlsToRow,
 * and reloads after success. Help opens a fixed topic key through ZnGeneral.ShowHelp.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    public partial class FrmClientMind : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Table read by LoadData. It also names the empty table used when the query returns null.
        /// </summary>
        private const string _strTable = "gs_gkyjdjb";

        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia8;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia9;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;

        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Replaced on each LoadData. SaveButton_Click writes into whichever instance is current,
        /// which is this empty table until the first load.
        /// </summary>
        private DataTable _dt = new DataTable();
        /// <summary>
        /// 绑定数据源
        /// </summary>
        private readonly BindingSource _bindSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public FrmClientMind()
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
        /// <summary>
        /// 双击查明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyDataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The event arguments are not read. GetInfo takes whatever row is current in the grid
            // and in _bindSource.
            GetInfo();
        }
       /// <summary>
       /// 帮助
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void MyButton9_Click(object sender, EventArgs e)
        {
            // The key is passed unchanged. The training-record form uses its own key with the same
            // call.
            ZnGeneral.ShowHelp("100508");
        }


        /// <summary>The record double-clicked, which 保存 writes over; null for a new one.</summary>
        private DataRow _drEdit;

        /// <summary>The records, newest first.</summary>
        private void LoadData(object sender, EventArgs e)
        {
            // The ?? turns a null result into an empty table named after _strTable, so _dt is
            // never null after a load.
            _dt = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "id desc") ?? new DataTable(_strTable);
            _bindSource.DataSource = _dt;
            myDataGridView1.DataSource = _bindSource;
            // The kept row belonged to the table just replaced, so it is cleared. A save after
            // reloading adds a new record until a row is double-clicked.
            _drEdit = null;
        }

        /// <summary>双击查明细: the current row into the edit boxes, to be saved over.</summary>
        private void GetInfo()
        {
            // Seven controls are filled here. SaveButton_Click and NewButton_Click list the same
            // seven in the same order.
            IxleRen.YkClass.ZnYkClass.RowToControls(myDataGridView1, myTextBox1, tTextBoxEx1, tNumEditBox1, textBox1, textBox2, textBox3, myDateTimePicker1);
            // Becomes null when there is no current item or it is not a DataRowView, so the next
            // save appends.
            _drEdit = (_bindSource.Current as DataRowView)?.Row;
        }

        /// <summary>新增: empty boxes for a new record.</summary>
        private void NewButton_Click(object sender, EventArgs e)
        {
            // Each listed control's Text becomes empty, except a control that is a DateTimePicker,
            // which keeps its date.
            foreach (Control c in new Control[] { myTextBox1, tTextBoxEx1, tNumEditBox1, textBox1, textBox2, textBox3, myDateTimePicker1 }) if (!(c is DateTimePicker)) c.Text = "";
            _drEdit = null;
        }

        /// <summary>保存: the boxes as a new record, or over the one double-clicked; 顾客名称 is required.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Trimmed, so input made only of spaces counts as empty and stops the save.
            if (myTextBox1.Text.Trim() == "")
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("顾客名称不能为空！");
                return;
            }
            // An empty return means the row was written. Any other text is shown as the error list
            // and the form keeps its values.
            string err = IxleRen.YkClass.ZnYkClass.ControlsToRow(_dt, _drEdit, myTextBox1, tTextBoxEx1, tNumEditBox1, textBox1, textBox2, textBox3, myDateTimePicker1);
            if (err != "")
            {
                MessageBox.Show(" 保存数据时出现下列错误 \n" + err);
                return;
            }
            valvalio.MyClass.MessageDialog.MsgBox(" 保存数据成功！ ");
            // Reloading refreshes the grid and sets _drEdit back to null through LoadData.
            LoadData(sender, e);
        }
    }
}
