/*
 * Dialog for one record per person, built the same way as the other single-record edit forms.
 * LoadRecord shows _rowUpdate in the controls through SqBind.Show. SaveRecord reads the controls
 * into an ApplicationTemplate with SqBind.Fill, sets the person id and a fixed jbmc text, and
 * hands the model to RecordBusinessLogic. A null _rowUpdate turns the save into an Add and any
 * other row into an Update. Success is reported by setting DialogResult to OK, which also ends a
 * modal dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace ZendaDex.FrmSQ
{
    public partial class FrmBjbglEditZacj : Form
    {
        /// <summary>
        /// The record being changed, or null for a new one; SaveRecord tests it to choose Add or
        /// Update.
        /// </summary>
        readonly DataRow _rowUpdate;
        readonly string _strSqid;
        readonly DataRow _row;
        readonly string _strRunMode;
        TorbeTro.MyControl.MyPanel panel1;
        TorbeTro.MyControl.MyPanel panel2;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia1;
        TorbeTro.MyControl.MyButtonPelmenia buttonPelmenia2;
        TorbeTro.MyControl.MyComboBox comboBox1;
        Label label1;
        Label label2;
        TorbeTro.MyControl.MyPanel panel3;
        Label label3;
        TorbeTro.MyControl.MyComboBox comboBox2;
        Label label4;
        Label label5;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        Label label6;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        Label label7;
        TorbeTro.MyControl.MyDateTimePicker dateTimePicker3;
        TorbeTro.MyControl.MyComboBox comboBox3;
        Label label8;
        TextBox txtEncode;
        Label label9;
        TorbeTro.MyControl.MyTextBox textBox1;
        Label label10;
        Label label11;
        TorbeTro.MyControl.MyComboBox cmbCyfs;
        Label label12;
        TorbeTro.MyControl.MyComboBox comboBox4;
        Label label13;
        TorbeTro.MyControl.MyComboBox comboBox5;
        Label label14;
        TorbeTro.MyControl.MyComboBox comboBox6;
        Label label15;
        TorbeTro.MyControl.MyComboBox comboBox7;
        Label label16;
        TorbeTro.MyControl.MyComboBox comboBox8;
        Label label17;
        TorbeTro.MyControl.MyComboBox comboBox9;
        Label label18;
        TorbeTro.MyControl.MyComboBox comboBox10;
        Label label19;
        TorbeTro.MyControl.MyComboBox comboBox11;
        Label label20;
        TorbeTro.MyControl.MyComboBox comboBox12;
        Label label21;
        TorbeTro.MyControl.MyComboBox comboBox13;
        Label label22;
        TorbeTro.MyControl.MyComboBox comboBox14;
        Label label23;
        TorbeTro.MyControl.MyComboBox comboBox15;
        Label label24;
        TorbeTro.MyControl.MyComboBox comboBox16;
        Label label25;
        TorbeTro.MyControl.MyComboBox comboBox17;
        Label label26;
        TorbeTro.MyControl.MyComboBox comboBox18;
        Label label27;
        TorbeTro.MyControl.MyComboBox comboBox19;
        Label label28;
        TorbeTro.MyControl.MyComboBox comboBox20;
        Label label29;
        TorbeTro.MyControl.MyComboBox comboBox21;
        Label label30;
        TorbeTro.MyControl.MyComboBox comboBox22;
        Label label31;
        TorbeTro.MyControl.MyComboBox comboBox23;
        TorbeTro.MyControl.MyTextBox textBox2;
        Label label32;
        Label label33;
        TorbeTro.MyControl.MyComboBox comboBox24;
        Label label34;
        TorbeTro.MyControl.MyComboBox comboBox25;
        Label label35;
        TorbeTro.MyControl.MyComboBox comboBox26;
        public string[] RunStrJd { get; set; }
        /// <summary>
        /// Created together with the form; the same model object is filled on each save, so it
        /// holds the last values written.
        /// </summary>
        readonly Logic.RecordBusinessLogic _sqMbzacjBll = new Logic.RecordBusinessLogic();
        readonly App.Model.ApplicationTemplate _sqMbzacj = new App.Model.ApplicationTemplate();
        readonly valvalio.MyClass.MyCommon _myClass = new valvalio.MyClass.MyCommon();
        IContainer components = null;
        /// <summary>
        /// strSqid becomes sq_sfdm on the saved model; rowUpdateMessage is both what LoadRecord
        /// shows and what decides add versus update.
        /// </summary>
        public FrmBjbglEditZacj(string strSqid, DataRow row, DataRow rowUpdateMessage, string strRunMode)
        {
            _strRunMode = strRunMode;
            _strSqid = strSqid;
            _row = row;
            _rowUpdate = rowUpdateMessage;
            InitializeComponent();
        }
        /// <summary>
        /// Returns true in every case.
        /// </summary>
        static bool ValueCheck()
        {
            bool blHh = true;
            return blHh;
        }
        /// <summary>
        /// Hands focus to cmbCyfs after the encode entry is clicked.
        /// </summary>
        void CmbEncodeEnter_Click(object sender, EventArgs e)
        {
            cmbCyfs.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, _rowUpdate);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill is given _rowUpdate as well, so it works with a null row for a new record;
            // sq_sfdm and jbmc are assigned after it and always win.
            SqBind.Fill(this, _sqMbzacj, _rowUpdate);
            _sqMbzacj.sq_sfdm = _strSqid;
            // Each save from this form carries the same fixed jbmc text.
            _sqMbzacj.jbmc = "残疾";
            // Example: opened with no row, the first save calls Add; opened from an existing row,
            // it calls Update with the filled model.
            if (_rowUpdate == null) _sqMbzacjBll.Add(_sqMbzacj); else _sqMbzacjBll.Update(_sqMbzacj);
            // Setting DialogResult on a modal form closes it; an exception in Add or Update leaves
            // the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
