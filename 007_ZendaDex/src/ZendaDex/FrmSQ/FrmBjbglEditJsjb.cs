/*
 * Adds or edits one person's register card. The constructor keeps the person code, the row to edit
 * (null for a new card) and the helper objects. LoadRecord puts the row into the controls through
 * SqBind.Show. SaveRecord gathers the controls into a ResidentHealthRecord through SqBind.Fill,
 * stamps the code and the fixed disease name, and hands the record to SqMbjsjb. The one record
 * instance made in the constructor is reused by every save on this form.
 */
namespace ZendaDex.FrmSQ
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using App.Model;
    using TorbeTro.MyControl;
    using valvalio.MyClass;

    public partial class FrmBjbglEditJsjb : Form
    {
        /// <summary>
        /// Null means a new card. It decides between Add and Update in SaveRecord and is what
        /// LoadRecord shows.
        /// </summary>
        private readonly DataRow row;
        /// <summary>
        /// Person code written into sq_sfdm of each saved record.
        /// </summary>
        private readonly string code;
        private readonly DataRow parentRow;
        private readonly string mode;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyPanel panel3;
        private Button button3;
        private Label label1;
        private MyComboBox comboBox1;
        private Label label2;
        private MyComboBox comboBox2;
        private Label label3;
        private Label label4;
        private MyDateTimePicker dateTimePicker1;
        private MyTextBox textBox1;
        private Label label5;
        private MyTextBox textBox2;
        private Label label6;
        private MyTextBox textBox3;
        private Label label7;
        private MyTextBox textBox4;
        private Label label8;
        private MyTextBox textBox5;
        private Label label9;
        private MyTextBox textBox6;
        private Label label10;
        private Label label11;
        private MyComboBox comboBox3;
        private Label label12;
        private MyDateTimePicker dateTimePicker2;
        private Label label13;
        private MyComboBox comboBox4;
        private Label label14;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private Label label15;
        private MyComboBox comboBox5;
        private Label label16;
        private MyDateTimePicker dateTimePicker3;
        private Label label17;
        private MyTextBox textBox7;
        private MyTextBox textBox8;
        private Label label18;
        private MyComboBox comboBox6;
        private Button button5;
        private MyComboBox comboBox7;
        private Label label19;
        private readonly MyCommon common;
        private readonly ResidentHealthRecord record;
        private readonly SqMbjsjb logic;
        private IContainer components;

        public string[] RunStrJd { get; set; }

        public FrmBjbglEditJsjb(string code, DataRow parentRow, DataRow row, string mode)
        {
            this.logic = new SqMbjsjb();
            this.record = new ResidentHealthRecord();
            this.common = new MyCommon();
            this.mode = mode;
            this.code = code;
            this.parentRow = parentRow;
            this.row = row;
            this.InitializeComponent();
        }

        private void SetInitialFocus(object sender, EventArgs e)
        {
            this.textBox6.Focus();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(56);
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, row);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, record, row);
            // Set after Fill so the constructor's code and the fixed disease name always replace
            // whatever Fill produced for these two fields.
            record.sq_sfdm = code;
            record.jbmc = "精神疾病";
            // Only row picks the call: null adds a card, any row updates. The mode string passed
            // to the constructor is not read here.
            if (row == null) logic.Add(record); else logic.Update(record);
            // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
            // caller. It is reached only when Add or Update returned without throwing.
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
