/*
 * Dialog that edits one record for the person whose id it is given. LoadRecord puts the given
 * message row into the controls through SqBind.Show. SaveRecord copies the controls back into a
 * DiseaseTreatmentPlan through SqBind.Fill, stamps the id and a fixed jbmc text, then adds or
 * updates through DetailBusinessLogic. Whether a save adds or updates depends only on whether the
 * constructor got a null message row, and a finished save ends the dialog with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZendaDex.FrmSQ
{
    public partial class DetailEditForm : Form
    {
        /// <summary>
        /// The row being edited; null means the form creates a new record, and this is what picks
        /// Add over Update in SaveRecord.
        /// </summary>
        readonly DataRow _rowMessage;
        readonly string _strSqid;
        readonly DataRow _row;
        readonly string _strRunMode;
        TorbeTro.MyControl.MyPanel panel1;
        TorbeTro.MyControl.MyPanel panel2;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia2;
        TorbeTro.MyControl.MyPanel panel3;
        Label label1;
        TorbeTro.MyControl.MyComboBox comboBox1;
        Label label2;
        TorbeTro.MyControl.MyComboBox comboBox2;
        Label label3;
        Label label4;
        Label label5;
        Label label6;
        TorbeTro.MyControl.MyTextBox textBox1;
        Label label7;
        TorbeTro.MyControl.MyTextBox textBox2;
        Label label8;
        TorbeTro.MyControl.MyComboBox comboBox3;
        TextBox txtEncode;
        Label label9;
        Button button1;
        TorbeTro.MyControl.MyComboBox comboBox4;
        Label label10;
        Label label11;
        TorbeTro.MyControl.MyComboBox comboBox5;
        Label label12;
        Label label13;
        TorbeTro.MyControl.MyComboBox comboBox6;
        Label label14;
        TorbeTro.MyControl.MyComboBox comboBox7;
        Label label15;
        TorbeTro.MyControl.MyComboBox comboBox8;
        Label label16;
        TorbeTro.MyControl.MyComboBox comboBox9;
        Label label17;
        TorbeTro.MyControl.MyComboBox comboBox10;
        Label label18;
        TorbeTro.MyControl.MyComboBox comboBox11;
        Label label19;
        TorbeTro.MyControl.MyComboBox comboBox12;
        TorbeTro.MyControl.MyComboBox comboBox13;
        Label label20;
        TorbeTro.MyControl.MyComboBox comboBox14;
        Label label21;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        public string[] RunStrJd { get; set; }
        /// <summary>
        /// The business layer and the model are both created with the form, and every save writes
        /// into this same model instance.
        /// </summary>
        readonly Logic.DetailBusinessLogic _sqMbmxzqgBll = new Logic.DetailBusinessLogic();
        readonly App.Model.DiseaseTreatmentPlan _sqMbmxzqg = new App.Model.DiseaseTreatmentPlan();
        readonly valvalio.MyClass.MyCommon _myClass = new valvalio.MyClass.MyCommon();
        IContainer components = null;
        /// <summary>
        /// strSqid is the person id written into sq_sfdm on save; rowMessage decides between adding
        /// and updating.
        /// </summary>
        public DetailEditForm(string strSqid, DataRow row, DataRow rowMessage, string strRunMode)
        {
            _strRunMode = strRunMode;
            _strSqid = strSqid;
            _row = row;
            _rowMessage = rowMessage;
            InitializeComponent();
        }
        /// <summary>
        /// Always returns true, so it rejects no input.
        /// </summary>
        static bool ValueCheck()
        {
            bool blHh = true;
            return blHh;
        }
        void CmbEncodeEnter_Click(object sender, EventArgs e)
        {
            dateTimePicker2.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, _rowMessage);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill runs first, so the two assignments below override whatever it put into those
            // two fields.
            SqBind.Fill(this, _sqMbmxzqg, _rowMessage);
            _sqMbmxzqg.sq_sfdm = _strSqid;
            _sqMbmxzqg.jbmc = "慢性支气管炎";
            // Example: opened with rowMessage null, Add inserts a new record; opened with a row,
            // Update is called instead.
            if (_rowMessage == null) _sqMbmxzqgBll.Add(_sqMbmxzqg); else _sqMbmxzqgBll.Update(_sqMbmxzqg);
            // On a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller; if Add or Update throws, this line is never reached.
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
