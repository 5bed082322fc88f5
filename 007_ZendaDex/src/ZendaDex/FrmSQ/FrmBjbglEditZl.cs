/*
 * A tabbed dialog that edits one record and persists it through ZlService. It is built from text
 * boxes, combo boxes, date pickers and masked boxes spread over several tab pages. LoadRecord
 * gives the form and LastRow to SqBind.Show. SaveRecord turns the controls into an
 * ApplicationTemplateList with SqBind.Fill, overwrites sq_sfdm with MasterStr and jbmc with a
 * fixed literal, and then inserts or updates. LastRow being null means insert and non-null means
 * update, for the life of the dialog. CloseForm exits without saving.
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

    public partial class FrmBjbglEditZl : Form
    {
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        private TorbeTro.MyControl.MyTextBox textBox7;
        private TorbeTro.MyControl.MyTextBox textBox8;
        private TorbeTro.MyControl.MyTextBox textBox9;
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
        private TorbeTro.MyControl.MyComboBox comboBox16;
        private TorbeTro.MyControl.MyComboBox comboBox17;
        private TorbeTro.MyControl.MyComboBox comboBox18;
        private TorbeTro.MyControl.MyComboBox comboBox19;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker2;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker3;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker4;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker5;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker6;
        private valvalio.MyContral.MyMaskedTextBox maskedTextBox1;
        private valvalio.MyContral.MyMaskedTextBox maskedTextBox2;
        /// <summary>
        /// This row is shown on load and tested on save. It is readonly, so the new-versus-edit
        /// choice cannot change after construction.
        /// </summary>
        private readonly DataRow LastRow;
        private readonly DataRow OldRow;
        private readonly string OldDat;
        /// <summary>
        /// This is the owner code stamped onto every record saved from this dialog, and it wins
        /// over any sq_sfdm value collected from the controls.
        /// </summary>
        private readonly string MasterStr;
        /// <summary>
        /// The service is created with the form, and its repository comes from the DAL factory
        /// then. An exception there is raised from this form's constructor.
        /// </summary>
        private readonly ZlService zlService = new ZlService();
        /// <summary>
        /// One ApplicationTemplateList is reused by every save on this form. Repeated saves refill
        /// the same object, so a property Fill does not touch keeps the value from a previous save.
        /// </summary>
        private readonly ApplicationTemplateList templateList = new ApplicationTemplateList();
        private readonly MyCommon myCommon = new MyCommon();
        private IContainer components = null;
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
        private TorbeTro.MyControl.MyButtonPelmenia mbtn_cancel;
        private TorbeTro.MyControl.MyButtonPelmenia mbtn_save;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private BraraRen.MyContral.MyTabControl myTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage4;
        private Button wjzmpb;
        private string[] YwzdStr;

        /// <summary>
        /// This exposes the stored array reference without copying it, so a caller and the form see
        /// each other's element changes.
        /// </summary>
        public string[] RunStrJd
        {
            get
            {
                return this.YwzdStr;
            }
            set
            {
                this.YwzdStr = value;
            }
        }

        /// <summary>
        /// Argument names and field names differ. strMaster goes to MasterStr, row_master to
        /// OldRow, Row_sent to LastRow and master to OldDat. Only MasterStr and LastRow matter when
        /// saving. The readonly fields are set before InitializeComponent runs.
        /// </summary>
        public FrmBjbglEditZl(string strMaster, DataRow row_master, DataRow Row_sent, string master)
        {
            this.OldDat = master;
            this.MasterStr = strMaster;
            this.OldRow = row_master;
            this.LastRow = Row_sent;
            this.InitializeComponent();
        }

        private static bool ValueCheck()
        {
            return true;
        }

        /// <summary>
        /// The control that raises Enter gives focus straight to textBox1, so the user cannot stay
        /// on it.
        /// </summary>
        private void aazarln_E1_Enter(object sender, EventArgs e)
        {
            this.textBox1.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // LastRow is passed even when null. SaveRecord treats that same null as a new record,
            // so load and save agree.
            SqBind.Show(this, LastRow);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill runs first so that the two assignments after it take precedence over anything
            // it put in sq_sfdm or jbmc.
            SqBind.Fill(this, templateList, LastRow);
            templateList.sq_sfdm = MasterStr;
            templateList.jbmc = "肿瘤";
            // The choice depends only on the row from the constructor. Pressing Save twice on a
            // new-record dialog calls Add twice, and on an edit dialog it calls Update twice.
            if (LastRow == null) zlService.Add(templateList); else zlService.Update(templateList);
            // If Fill, Add or Update throws, this is not reached, so the dialog stays open and
            // ShowDialog does not return OK.
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            // DialogResult is not set here, so a modal caller does not get OK and nothing is
            // saved.
            Close();
        }

    }
}
