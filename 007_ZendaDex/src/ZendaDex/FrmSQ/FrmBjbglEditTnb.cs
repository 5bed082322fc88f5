/*
 * A dialog that edits one record and persists it through TnbService. The caller supplies an owner
 * code, two rows and a string. Only the owner code and the row stored in Row_xc take part in
 * loading and saving. LoadRecord hands the form and Row_xc to SqBind.Show. SaveRecord gathers the
 * controls into a TreatmentNotice with SqBind.Fill, then stamps the owner code and a fixed jbmc
 * literal. It calls Add when Row_xc is null and Update otherwise, then ends the dialog with
 * DialogResult.OK. CloseForm leaves without saving.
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

    public partial class FrmBjbglEditTnb : Form
    {
        /// <summary>
        /// This row is both the source shown by LoadRecord and the switch in SaveRecord: null means
        /// insert and non-null means update.
        /// </summary>
        private readonly DataRow Row_xc;
        private readonly DataRow row_bjb;
        /// <summary>
        /// The service is built together with the form, and its repository comes from the DAL
        /// factory at that moment. Any exception from that factory call therefore surfaces out of
        /// this form's constructor.
        /// </summary>
        private readonly TnbService tnbService = new TnbService();
        /// <summary>
        /// A single TreatmentNotice serves every save on this form. Repeated clicks refill and
        /// resend the same instance rather than a fresh one, so a property that Fill does not set
        /// keeps its earlier value.
        /// </summary>
        private readonly TreatmentNotice treatmentNotice = new TreatmentNotice();
        private readonly MyCommon Tdbhper_shiyi = new MyCommon();
        private IContainer components = null;
        private readonly string str_sent;
        /// <summary>
        /// This is the owner code copied onto every saved record, overriding whatever Fill put into
        /// sq_sfdm.
        /// </summary>
        private readonly string strMaster;
        private string[] StrJd;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private Button button6;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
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
        private TorbeTro.MyControl.MyComboBox comboBox13;
        private TorbeTro.MyControl.MyComboBox comboBox14;
        private TorbeTro.MyControl.MyComboBox comboBox15;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private TorbeTro.MyControl.MyTextBox textBox9;
        private TorbeTro.MyControl.MyTextBox textBox10;
        private TorbeTro.MyControl.MyTextBox textBox11;
        private TorbeTro.MyControl.MyTextBox textBox12;
        private TorbeTro.MyControl.MyTextBox textBox13;
        private TorbeTro.MyControl.MyTextBox textBox14;
        private TorbeTro.MyControl.MyTextBox textBox15;
        private TorbeTro.MyControl.MyTextBox textBox16;
        private TorbeTro.MyControl.MyTextBox textBox17;
        private TorbeTro.MyControl.MyTextBox textBox18;
        private TorbeTro.MyControl.MyTextBox textBox19;
        private TorbeTro.MyControl.MyTextBox textBox20;
        private TorbeTro.MyControl.MyTextBox textBox21;
        private TorbeTro.MyControl.MyTextBox textBox22;
        private TorbeTro.MyControl.MyTextBox textBox23;
        private TorbeTro.MyControl.MyTextBox textBox24;
        private TorbeTro.MyControl.MyTextBox textBox25;
        private TorbeTro.MyControl.MyTextBox textBox26;
        private TorbeTro.MyControl.MyTextBox textBox27;
        private TorbeTro.MyControl.MyTextBox textBox28;
        private valvalio.MyContral.MyNumericUpDown numericUpDown1;
        private valvalio.MyContral.MyNumericUpDown numericUpDown2;
        private valvalio.MyContral.MyNumericUpDown numericUpDown3;
        private valvalio.MyContral.MyNumericUpDown numericUpDown4;
        private valvalio.MyContral.MyNumericUpDown numericUpDown5;
        private valvalio.MyContral.MyNumericUpDown numericUpDown6;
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
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;

        /// <summary>
        /// The property exposes the stored array reference directly, with no copy, so changes a
        /// caller makes to the elements are visible through the form and the other way round.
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
        /// The argument names differ from the fields they fill. Row_XcJlsj goes to Row_xc, the row
        /// that LoadRecord and SaveRecord use. Row goes to row_bjb, strMast to strMaster and
        /// strJlsj to str_sent. These are readonly, so they must be set here, and that is done
        /// before InitializeComponent.
        /// </summary>
        public FrmBjbglEditTnb(string strMast, DataRow Row, DataRow Row_XcJlsj, string strJlsj)
        {
            this.str_sent = strJlsj;
            this.strMaster = strMast;
            this.row_bjb = Row;
            this.Row_xc = Row_XcJlsj;
            this.InitializeComponent();
        }

        /// <summary>
        /// Entering the control that raises this event immediately passes focus to dateTimePicker1,
        /// so that control is stepped over rather than edited.
        /// </summary>
        private void mtb_nduqk_E1_Enter(object sender, EventArgs e)
        {
            this.dateTimePicker1.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // Row_xc is passed even when it is null. Because SaveRecord treats null as the
            // new-record case, loading and saving always agree on whether an existing record is
            // being edited.
            SqBind.Show(this, Row_xc);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill must come before the two assignments below, so that the owner code and jbmc
            // literal win over anything it placed in those properties.
            SqBind.Fill(this, treatmentNotice, Row_xc);
            treatmentNotice.sq_sfdm = strMaster;
            treatmentNotice.jbmc = "糖尿病";
            // The branch uses the row passed to the constructor, not anything inside
            // treatmentNotice. A dialog opened with a row always updates, however often Save is
            // pressed. One opened without a row always adds, so pressing Save twice adds twice.
            if (Row_xc == null) tnbService.Add(treatmentNotice); else tnbService.Update(treatmentNotice);
            // If Fill, Add or Update throws, this line is never reached, the dialog stays open and
            // the caller does not receive OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing without setting DialogResult means a caller waiting on ShowDialog does not get
        /// OK, and no save has taken place.
        /// </summary>
        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }

}
