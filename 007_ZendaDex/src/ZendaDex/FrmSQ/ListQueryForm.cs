/*
 * List-and-edit window for one person's follow-up visits, keyed by the id passed as strBgbh.
 * LoadList fetches the matching rows through ListBusinessLogic and shows them in the grid through
 * _mBindingSource; clicking a row makes it _currentRow and shows it in the controls. SaveRecord
 * copies the controls into a FollowUpVisitRecord, adds when _currentRow is null and updates
 * otherwise, then reloads the list. _currentRow is the state all the handlers share: LoadList and
 * NewRecord clear it, and a row click sets it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZendaDex.FrmSQ
{
    public partial class ListQueryForm : Form
    {
        DataTable _dtbItems;
        DataTable _dtbGxy;
        /// <summary>
        /// The row the next save updates; null makes the next save an Add.
        /// </summary>
        DataRow _currentRow;
        readonly string _strBgbh;
        readonly DataRow _rowMessage;
        readonly int _intMgb;
        readonly string _strModleName;
        TorbeTro.MyControl.MyPanel panel1;
        TorbeTro.MyControl.MyPanel panel2;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia2;
        TorbeTro.MyControl.MyPanel panel3;
        Label label1;
        Label label2;
        Button button1;
        Button button2;
        Button button3;
        Label label3;
        BraraRen.MyContral.WhDataGridView whDataGridView1;
        TorbeTro.MyControl.MyComboBox comboBox1;
        Label label4;
        TorbeTro.MyControl.MyComboBox comboBox2;
        Label label5;
        Label label6;
        TorbeTro.MyControl.MyComboBox comboBox3;
        TorbeTro.MyControl.MyTextBox textBox1;
        Button button4;
        Label label7;
        TorbeTro.MyControl.MyComboBox comboBox4;
        Label label8;
        TorbeTro.MyControl.MyComboBox comboBox5;
        Label label9;
        TorbeTro.MyControl.MyTextBox textBox2;
        Label label10;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        TorbeTro.MyControl.MyComboBox comboBox6;
        Label label11;
        TorbeTro.MyControl.MyComboBox comboBox7;
        Label label12;
        Label label13;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        TorbeTro.MyControl.MyTextBox textBox3;
        Label label14;
        Label label15;
        Label label16;
        Label label17;
        Label label18;
        Label label19;
        Label label20;
        Label label21;
        Label label22;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia3;
        TorbeTro.MyControl.MyTextBox textBox4;
        Label label23;
        Label label24;
        Label label25;
        TorbeTro.MyControl.MyTextBox textBox5;
        Label label26;
        TorbeTro.MyControl.MyTextBox textBox6;
        Label label27;
        TorbeTro.MyControl.MyTextBox textBox7;
        Label label28;
        TorbeTro.MyControl.MyTextBox textBox8;
        Label label29;
        TorbeTro.MyControl.MyTextBox textBox9;
        TorbeTro.MyControl.MyTextBox textBox10;
        Label label30;
        TorbeTro.MyControl.MyTextBox textBox11;
        TorbeTro.MyControl.MyTextBox textBox12;
        Label label31;
        Label label32;
        Label label33;
        TorbeTro.MyControl.MyTextBox textBox13;
        Label label34;
        TorbeTro.MyControl.MyComboBox comboBox8;
        Label label35;
        Label label36;
        TorbeTro.MyControl.MyComboBox comboBox9;
        Label label37;
        Label label38;
        Label label39;
        TextBox txtEncode;
        Label label40;
        TorbeTro.MyControl.MyComboBox comboBox10;
        TorbeTro.MyControl.MyComboBox comboBox11;
        valvalio.MyContral.MyNumericUpDown numericUpDown1;
        valvalio.MyContral.MyNumericUpDown numericUpDown2;
        valvalio.MyContral.MyNumericUpDown numericUpDown3;
        valvalio.MyContral.MyNumericUpDown numericUpDown4;
        Label label41;
        readonly Logic.ListBusinessLogic _sqMbGxyBll = new Logic.ListBusinessLogic();
        readonly App.Model.FollowUpVisitRecord _sqMbGxy = new App.Model.FollowUpVisitRecord();
        /// <summary>
        /// Sits between the table and the grid, so a clicked grid index can be mapped back to its
        /// DataRowView.
        /// </summary>
        readonly BindingSource _mBindingSource = new BindingSource();
        readonly valvalio.MyClass.MyCommon _myClass = new valvalio.MyClass.MyCommon();
        readonly string[] _strSfGxyQyxg = new string[4];
        IContainer components = null;
        /// <summary>
        /// strBgbh is the person id, used both to filter the list and to stamp sq_sfdm on save.
        /// </summary>
        public ListQueryForm(string strBgbh, DataRow rowMessage, int intMgb, string strModleName)
        {
            _strModleName = strModleName;
            _strBgbh = strBgbh;
            _rowMessage = rowMessage;
            _intMgb = intMgb;
            InitializeComponent();
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        static bool ValueCheck()
        {
            var blHh = true;
            return blHh;
        }
        void CmbEncodeEnter_Click(object sender, EventArgs e)
        {
            dateTimePicker2.Focus();
        }
        /// <summary>
        /// Forwards the grid click to wh_datagridview_CellMouseClick, where the row selection is
        /// handled.
        /// </summary>
        void WhDataGridView1CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            wh_datagridview_CellMouseClick(sender, e);
        }
        /// <summary>
        /// This form passes help number 54; ReportListForm passes 55.
        /// </summary>
        void BtnHelpClick(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(54);
        }

        /// <summary>The person's follow-up visits.</summary>
        private void LoadList(object sender, EventArgs e)
        {
            _dtbGxy = _sqMbGxyBll.GetTable(SqBind.Where("sq_sfdm", _strBgbh));
            _mBindingSource.DataSource = _dtbGxy;
            whDataGridView1.DataSource = _mBindingSource;
            // Clearing the row here means every reload, including the one after each save, leaves
            // no row selected, so the next save adds.
            _currentRow = null;
        }

        /// <summary>The clicked visit comes into the fields and is the one saved next.</summary>
        private void wh_datagridview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex is -1 for a header click, which selects nothing and keeps the current row.
            if (e.RowIndex < 0) return;
            // Indexing the binding source rather than _dtbGxy.Rows gives the row as the grid lists
            // it, which can differ from table order once the view is sorted.
            _currentRow = ((DataRowView)_mBindingSource[e.RowIndex]).Row;
            SqBind.Show(this, _currentRow);
        }

        /// <summary>A new visit: the next save adds a row.</summary>
        private void NewRecord(object sender, EventArgs e)
        {
            // Only the selection is cleared; this handler leaves the controls holding their
            // current values.
            _currentRow = null;
        }

        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill gets _currentRow too, which is null for a new visit; the two fields set next
            // always override what Fill put there.
            SqBind.Fill(this, _sqMbGxy, _currentRow);
            _sqMbGxy.sq_sfdm = _strBgbh;
            // Every visit saved here gets the same fixed jbmc text.
            _sqMbGxy.jbmc = "高血压";
            if (_currentRow == null) _sqMbGxyBll.Add(_sqMbGxy); else _sqMbGxyBll.Update(_sqMbGxy);
            // Example: click a row and save, and Update runs; LoadList then reloads and clears
            // _currentRow, so a second save without another click adds a new visit.
            LoadList(sender, e);
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
