/*
 * Editor for one App.Model.EvaluationRecord belonging to a person, built like the other edit
 * dialogs. LoadRecord gives the form and the row to SqBind.Show. SaveRecord has SqBind.Fill fill
 * the shared model, stamps it with the person's sq_sfdm, then adds or updates through
 * ConfigService and ends the dialog with OK. The OK-named handler only closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    public partial class FnpcpzEditForm : Form
    {
        private readonly DataTable dtB;
        /// <summary>
        /// Record being edited, or null for a new one. SaveRecord uses this null test to pick Add
        /// or Update.
        /// </summary>
        private readonly DataRow drY;
        private readonly string InfoFrom;
        /// <summary>
        /// Person's row. It must be non-null with a sq_sfdm column, since every save reads it.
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private TorbeTro.MyControl.MyComboBox myComboBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private TorbeTro.MyControl.MyComboBox myComboBox5;
        private System.Windows.Forms.Label label12;
        private TorbeTro.MyControl.MyComboBox myComboBox6;
        private TorbeTro.MyControl.MyComboBox myComboBox7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private TorbeTro.MyControl.MyComboBox myComboBox8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private TorbeTro.MyControl.MyComboBox myComboBox9;
        private System.Windows.Forms.Label label17;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label18;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private TorbeTro.MyControl.MyComboBox myComboBox10;
        private TorbeTro.MyControl.MyComboBox myComboBox11;
        private System.Windows.Forms.Label label21;
        private TorbeTro.MyControl.MyComboBox myComboBox12;
        private TorbeTro.MyControl.MyComboBox myComboBox13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private TorbeTro.MyControl.MyComboBox myComboBox14;
        private TorbeTro.MyControl.MyComboBox myComboBox15;
        private System.Windows.Forms.Label label24;
        private TorbeTro.MyControl.MyComboBox myComboBox16;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private TorbeTro.MyControl.MyComboBox myComboBox17;
        private System.Windows.Forms.Label label27;
        private TorbeTro.MyControl.MyComboBox myComboBox18;
        private System.Windows.Forms.Label label28;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label29;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label30;
        private TorbeTro.MyControl.MyComboBox myComboBox19;
        private System.Windows.Forms.Label label31;
        private TorbeTro.MyControl.MyPanel myPanel3;
        /// <summary>
        /// ConfigService forwards Add and Update straight to its repository and returns the
        /// repository's result.
        /// </summary>
        private readonly Logic.ConfigService bll = new Logic.ConfigService();
        /// <summary>
        /// Reused for every save while the form lives, so a property Fill leaves alone keeps its
        /// earlier value.
        /// </summary>
        private readonly App.Model.EvaluationRecord model = new App.Model.EvaluationRecord();
        private readonly MyCommon mc = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FnpcpzEditForm(System.Data.DataTable adt, System.Data.DataRow adr, string aInfoFrom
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
        /// Only closes the window. Nothing is saved on this path.
        /// </summary>
        private void Event_ButtonPelmenia_btnOk(object sender, EventArgs e)
        {            
            Close();
        }

        /// <summary>
        /// Moves keyboard focus to myTextBox2.
        /// </summary>
        private void FocusOnZdyz(object sender, EventArgs e)
        {
            myTextBox2.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // drY is null when adding, and is passed to SqBind.Show unchanged.
            SqBind.Show(this, drY);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill comes before the key assignment below, so the person's sq_sfdm overrides
            // anything Fill wrote there.
            SqBind.Fill(this, model, drY);
            // Throws when drA is null or lacks sq_sfdm. A value of 7 is stored as "7".
            model.sq_sfdm = drA["sq_sfdm"].ToString();
            // Insert for a new record (null drY), otherwise update. The returned count is not
            // checked.
            if (drY == null) bll.Add(model); else bll.Update(model);
            // Closes the modal dialog with OK so the caller can tell a save happened.
            DialogResult = DialogResult.OK;
        }


    }
}
