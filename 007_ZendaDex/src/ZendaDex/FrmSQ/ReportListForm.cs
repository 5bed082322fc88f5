/*
 * Lists one person's follow-up visits stored as DiabetesFollowUpForm models and lets the user edit
 * or add them. LoadList queries ReportBusinessLogic for rows whose sq_sfdm equals strBgbh and
 * binds them to the grid through _mBindingSource. A cell click picks the row under it as
 * _currentRow and shows it in the controls through SqBind.Show. SaveRecord fills the model from
 * the controls, adds or updates depending on whether _currentRow is null, and reloads the list,
 * which clears the selection again. NewRecord only clears the selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZendaDex.FrmSQ
{
    public partial class ReportListForm : Form
    {
        DataTable _dtbTnb;
        /// <summary>
        /// Selected visit; null means the next save inserts rather than updates.
        /// </summary>
        DataRow _currentRow;
        readonly string _strBgbh;
        readonly DataRow _rowMessage;
        DataTable _dtbItems;
        readonly int _intMgb;
        readonly string _strModleName;
        TorbeTro.MyControl.MyPanel panel1;
        TorbeTro.MyControl.MyPanel panel2;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia2;
        TorbeTro.MyControl.MyPanel panel3;
        Label label1;
        Button button1;
        Button button2;
        Button button3;
        Label label2;
        BraraRen.MyContral.WhDataGridView whDataGridView1;
        TorbeTro.MyControl.MyComboBox comboBox1;
        Label label3;
        Label label4;
        Label label5;
        TorbeTro.MyControl.MyTextBox textBox1;
        Label label6;
        TorbeTro.MyControl.MyComboBox comboBox2;
        Label label7;
        TorbeTro.MyControl.MyTextBox textBox2;
        TorbeTro.MyControl.MyTextBox textBox3;
        Label label8;
        Label label9;
        Label label10;
        Label label11;
        TorbeTro.MyControl.MyTextBox textBox4;
        Label label12;
        TorbeTro.MyControl.MyTextBox textBox5;
        Label label13;
        TorbeTro.MyControl.MyTextBox textBox6;
        Label label14;
        TorbeTro.MyControl.MyTextBox textBox7;
        Label label15;
        TorbeTro.MyControl.MyTextBox textBox8;
        TorbeTro.MyControl.MyTextBox textBox9;
        Label label16;
        TorbeTro.MyControl.MyTextBox textBox10;
        TorbeTro.MyControl.MyTextBox textBox11;
        Label label17;
        Label label18;
        Label label19;
        Label label20;
        Label label21;
        Label label22;
        Label label23;
        Label label24;
        Label label25;
        Label label26;
        TorbeTro.MyControl.MyComboBox comboBox3;
        Label label27;
        TorbeTro.MyControl.MyTextBox textBox12;
        Label label28;
        TorbeTro.MyControl.MyComboBox comboBox4;
        Label label29;
        TorbeTro.MyControl.MyComboBox comboBox5;
        Label label30;
        TorbeTro.MyControl.MyTextBox textBox13;
        Label label31;
        TorbeTro.MyControl.MyComboBox comboBox6;
        Label label32;
        Label label33;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        TorbeTro.MyControl.MyComboBox comboBox7;
        Label label34;
        TorbeTro.MyControl.MyComboBox comboBox8;
        Label label35;
        Label label36;
        Label label37;
        TorbeTro.MyControl.MyComboBox comboBox9;
        Button button4;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia3;
        TorbeTro.MyControl.MyComboBox comboBox10;
        Label label38;
        TorbeTro.MyControl.MyTextBox textBox14;
        Label label39;
        TorbeTro.MyControl.MyTextBox textBox15;
        TorbeTro.MyControl.MyComboBox comboBox11;
        Label label40;
        Label label41;
        TorbeTro.MyControl.MyTextBox textBox16;
        TorbeTro.MyControl.MyComboBox comboBox12;
        Label label42;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        Label label43;
        TextBox txtEncode;
        Label label44;
        valvalio.MyContral.MyNumericUpDown numericUpDown1;
        Label label45;
        valvalio.MyContral.MyNumericUpDown numericUpDown2;
        valvalio.MyContral.MyNumericUpDown numericUpDown3;
        valvalio.MyContral.MyNumericUpDown numericUpDown4;
        readonly Logic.ReportBusinessLogic _sqMbTnbBll = new Logic.ReportBusinessLogic();
        readonly App.Model.DiabetesFollowUpForm _sqMbTnb = new App.Model.DiabetesFollowUpForm();
        readonly valvalio.MyClass.MyCommon _myClass = new valvalio.MyClass.MyCommon();
        /// <summary>
        /// Wraps _dtbTnb for the grid; clicks are resolved through it, so its order and the grid's
        /// order stay the same.
        /// </summary>
        readonly BindingSource _mBindingSource = new BindingSource();
        /// <summary>
        /// A four-slot array, created empty with the form.
        /// </summary>
        readonly string[] _strSfTnbQyxg = new string[4];
        IContainer components = null;
        /// <summary>
        /// strBgbh filters the list and is written to sq_sfdm on every save; the other arguments
        /// are only stored.
        /// </summary>
        public ReportListForm(string strBgbh, DataRow rowMessage, int intMgb, string strModleName)
        {
            _strModleName = strModleName;
            _strBgbh = strBgbh;
            _rowMessage = rowMessage;
            _intMgb = intMgb;
            InitializeComponent();
        }
        /// <summary>
        /// Returns true whatever the form holds.
        /// </summary>
        static bool ValueCheck()
        {
            var blHh = true;
            return blHh;
        }
        /// <summary>
        /// The encode entry passes focus on to dateTimePicker1.
        /// </summary>
        void CmbEncodeEnter_Click(object sender, EventArgs e)
        {
            dateTimePicker1.Focus();
        }
        /// <summary>
        /// Forwards the grid event to wh_datagridview_CellMouseClick, which does the row selection.
        /// </summary>
        void WhDataGridView1CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            wh_datagridview_CellMouseClick(sender, e);
        }
        /// <summary>
        /// Help number 55 belongs to this form; ListQueryForm uses 54.
        /// </summary>
        void BtnHelpClick(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(55);
        }

        /// <summary>The person's follow-up visits.</summary>
        private void LoadList(object sender, EventArgs e)
        {
            // Each call replaces _dtbTnb with a fresh table from the store, so edits show only
            // after a reload.
            _dtbTnb = _sqMbTnbBll.GetTable(SqBind.Where("sq_sfdm", _strBgbh));
            _mBindingSource.DataSource = _dtbTnb;
            whDataGridView1.DataSource = _mBindingSource;
            // Reset after every load, so a reload never leaves an earlier row marked for update.
            _currentRow = null;
        }

        /// <summary>The clicked visit comes into the fields and is the one saved next.</summary>
        private void wh_datagridview_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored, leaving the earlier selection as it
            // was.
            if (e.RowIndex < 0) return;
            // The binding source returns a DataRowView in the order the grid shows it; its Row is
            // the DataRow inside _dtbTnb.
            _currentRow = ((DataRowView)_mBindingSource[e.RowIndex]).Row;
            SqBind.Show(this, _currentRow);
        }

        /// <summary>A new visit: the next save adds a row.</summary>
        private void NewRecord(object sender, EventArgs e)
        {
            // Clears the selection only; the controls are not touched here.
            _currentRow = null;
        }

        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill receives _currentRow, null for a new visit; sq_sfdm and jbmc are assigned after
            // it, so those two always take the values set below.
            SqBind.Fill(this, _sqMbTnb, _currentRow);
            _sqMbTnb.sq_sfdm = _strBgbh;
            _sqMbTnb.jbmc = "糖尿病";
            // Example: with row 3 clicked, the save calls Update; after NewRecord or a reload it
            // calls Add.
            if (_currentRow == null) _sqMbTnbBll.Add(_sqMbTnb); else _sqMbTnbBll.Update(_sqMbTnb);
            // Reloading also clears _currentRow, so saving twice in a row after one click updates
            // once and then adds.
            LoadList(sender, e);
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
