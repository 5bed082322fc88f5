/*
 * A dialog that edits one record and saves it through GxbService. LoadRecord passes the form and
 * the given row to SqBind.Show. SaveRecord collects the controls into a DiseaseSurvey with
 * SqBind.Fill, stamps the owner code and a fixed jbmc literal, then adds or updates and closes
 * with DialogResult.OK. A null row means a new record and a non-null row means an edit, and that
 * single choice drives both loading and saving.
 */
namespace ZendaDex.FrmSQ
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using App.Model;
    using ZendaDex.Logic;
    using valvalio.MyClass;

    public partial class FrmBjbglEditGxb : Form
    {
        private readonly DataRow Row_xc;
        private readonly DataRow row_bjb;
        private readonly GxbService gxbService = new GxbService();
        /// <summary>
        /// There is one DiseaseSurvey per form instance. Each save refills and resends this same
        /// object, so a value from an earlier save stays unless SqBind.Fill overwrites it.
        /// </summary>
        private readonly DiseaseSurvey diseaseSurvey = new DiseaseSurvey();
        private readonly MyCommon Tdbhper_shiyi = new MyCommon();
        private IContainer components = null;
        private Button button1;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private TorbeTro.MyControl.MyButtonPelmenia mbtn_cal;
        private TorbeTro.MyControl.MyButtonPelmenia mbtn_save;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private readonly string str_sent;
        private readonly string strMaster;
        private string[] StrJd;
        private TextBox textBox2;
        private TextBox textBox3;

        /// <summary>
        /// The getter and setter hand over the array reference itself, so a caller that changes its
        /// elements changes what the form holds.
        /// </summary>
        public string[] RunStrJd
        {
            get
            {
                return this.StrJd;
            }
            set
            {
                this.StrJd = value;
            }
        }

        /// <summary>
        /// Row_XcJlsj decides new versus edit for the whole dialog. The readonly fields can only be
        /// assigned here, and this happens before InitializeComponent runs.
        /// </summary>
        public FrmBjbglEditGxb(string strMast, DataRow Row, DataRow Row_XcJlsj, string strJlsj)
        {
            this.str_sent = strJlsj;
            this.strMaster = strMast;
            this.row_bjb = Row;
            this.Row_xc = Row_XcJlsj;
            this.InitializeComponent();
        }

        /// <summary>
        /// Focus moves straight on to comboBox2, so the control that raises Enter cannot keep the
        /// caret.
        /// </summary>
        private void mtb_nduqk_E1_Enter(object sender, EventArgs e)
        {
            this.comboBox2.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, Row_xc);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill runs first so that the two assignments below override any value it placed in
            // sq_sfdm or jbmc.
            SqBind.Fill(this, diseaseSurvey, Row_xc);
            diseaseSurvey.sq_sfdm = strMaster;
            diseaseSurvey.jbmc = "冠心病";
            // If Add or Update throws, the next line is skipped, so the dialog stays open and the
            // caller gets no OK.
            if (Row_xc == null) gxbService.Add(diseaseSurvey); else gxbService.Update(diseaseSurvey);
            // On a dialog shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller.
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }

}
