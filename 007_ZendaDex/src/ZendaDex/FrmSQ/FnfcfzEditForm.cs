/*
 * Editor for one App.Model.MaternalRiskAssessment record that belongs to a person. The caller
 * passes the browsed table, the row to edit (null for a new record), a string kept as InfoFrom,
 * the person's row and a title. LoadRecord gives the form and the row to SqBind.Show. SaveRecord
 * has SqBind.Fill fill the shared model from the form and row, stamps it with the person's
 * sq_sfdm, and inserts or updates it through FeeService before ending the dialog with OK. The
 * OK-named handler only closes the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    public partial class FnfcfzEditForm : Form
    {
        private readonly DataTable dtB;
        /// <summary>
        /// Record being edited, or null when adding. SaveRecord tests it against null to choose
        /// between bll.Add and bll.Update, and LoadRecord passes it on as is.
        /// </summary>
        private readonly DataRow drY;
        private readonly string InfoFrom;
        /// <summary>
        /// Row of the person who owns the record. It must be non-null and have a sq_sfdm column,
        /// because SaveRecord reads that column on every save.
        /// </summary>
        private readonly DataRow drA;
        private readonly string FormTitle;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaOk;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmeniaCancel;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyComboBox myComboBox10;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyComboBox myComboBox11;
        private System.Windows.Forms.Label label22;
        private TorbeTro.MyControl.MyComboBox myComboBox12;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox13;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyComboBox myComboBox14;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox myComboBox15;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyComboBox myComboBox16;
        private System.Windows.Forms.Label label29;
        private TorbeTro.MyControl.MyComboBox myComboBox17;
        private System.Windows.Forms.Label label30;
        private TorbeTro.MyControl.MyComboBox myComboBox18;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyComboBox myComboBox19;
        private System.Windows.Forms.Label label32;
        private TorbeTro.MyControl.MyComboBox myComboBox20;
        private System.Windows.Forms.Label label33;
        private TorbeTro.MyControl.MyComboBox myComboBox21;
        private System.Windows.Forms.Label label34;
        private TorbeTro.MyControl.MyComboBox myComboBox22;
        private System.Windows.Forms.Label label35;
        private TorbeTro.MyControl.MyComboBox myComboBox23;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private TorbeTro.MyControl.MyComboBox myComboBox24;
        private System.Windows.Forms.Label label39;
        private TorbeTro.MyControl.MyComboBox myComboBox25;
        private System.Windows.Forms.Label label40;
        private TorbeTro.MyControl.MyComboBox myComboBox26;
        private System.Windows.Forms.Label label41;
        private TorbeTro.MyControl.MyComboBox myComboBox27;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private TorbeTro.MyControl.MyComboBox myComboBox28;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button button1;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.Label label47;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private TorbeTro.MyControl.MyComboBox myComboBox29;
        private TorbeTro.MyControl.MyPanel myPanel3;
        /// <summary>
        /// FeeService forwards Add and Update to the repository that DALFactory creates for it, and
        /// returns the repository's result.
        /// </summary>
        private readonly Logic.FeeService bll = new Logic.FeeService();
        /// <summary>
        /// One model object, created with the form and reused for every save while the form is
        /// open. Any property that SqBind.Fill does not assign keeps the value from the previous
        /// save.
        /// </summary>
        private readonly App.Model.MaternalRiskAssessment model = new App.Model.MaternalRiskAssessment();
        private readonly MyCommon mc = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FnfcfzEditForm(System.Data.DataTable adt, System.Data.DataRow adr, string aInfoFrom
            , System.Data.DataRow parDataSource, string aFormTitle)
        {
            FormTitle = aFormTitle;
            dtB = adt;
            drY = adr;
            InfoFrom = aInfoFrom;
            drA = parDataSource;
            InitializeComponent();
        }

        /// <summary>
        /// Only closes the window. Saving and the OK result come from SaveRecord, so this path
        /// writes nothing.
        /// </summary>
        private void BtnOk_Event_ButtonPelmenia_btnOk(object sender, EventArgs e)
        {

            Close();
        }

        /// <summary>
        /// Moves keyboard focus to myComboBox1.
        /// </summary>
        private void FocusOnZdyz(object sender, System.EventArgs e)
        {
            myComboBox1.Focus();
        }

        /// <summary>
        /// Hands the form and drY to SqBind.Show. For a new record drY is null here.
        /// </summary>
        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, drY);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill runs first, so the person's key assigned on the next line wins over anything
            // Fill may have put into sq_sfdm.
            SqBind.Fill(this, model, drY);
            // Throws if drA is null or has no sq_sfdm column. A stored value of 42 becomes the
            // string "42" on the model.
            model.sq_sfdm = drA["sq_sfdm"].ToString();
            // A null drY means the dialog was opened for a new record, so the model is inserted.
            // Otherwise the existing record is updated. The returned count is not checked.
            if (drY == null) bll.Add(model); else bll.Update(model);
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK, which
            // a caller can test before reloading its list.
            DialogResult = DialogResult.OK;
        }

    }
}
