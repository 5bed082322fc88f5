/*
 * Editor for one App.Model.MedicationRecord belonging to a person, with text, combo and masked
 * text fields. LoadRecord gives the form and the row to SqBind.Show. SaveRecord has SqBind.Fill
 * fill the shared model, stamps it with the person's sq_sfdm, then adds or updates it through
 * BrowseService and ends the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    public partial class FrmJcsyyEdit : Form
    {
        private readonly DataTable dtB;
        /// <summary>
        /// Record being edited, or null for a new one. This decides between Add and Update on save.
        /// </summary>
        private readonly DataRow drY;
        private readonly string InfoFrom;
        /// <summary>
        /// Person's row. It needs a sq_sfdm column and must not be null when SaveRecord runs.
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
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label6;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox1;
        private System.Windows.Forms.Label label7;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private readonly Logic.BrowseService bll = new Logic.BrowseService();
        /// <summary>
        /// Reused for every save while the form lives, so properties Fill does not assign keep
        /// their earlier values.
        /// </summary>
        private readonly App.Model.MedicationRecord model = new App.Model.MedicationRecord();
        private readonly MyCommon mc = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmJcsyyEdit(System.Data.DataTable adt, System.Data.DataRow adr, string aInfoFrom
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
        /// Only closes the window. No save happens here.
        /// </summary>
        private void Event_ButtonPelmenia_btnOk(object sender, EventArgs e)
        {            
            Close();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // For a new record drY is null here.
            SqBind.Show(this, drY);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill runs before the key is assigned, so the person's sq_sfdm below always replaces
            // whatever Fill set there.
            SqBind.Fill(this, model, drY);
            // A stored value of 42 becomes "42". A null drA or a missing column throws here.
            model.sq_sfdm = drA["sq_sfdm"].ToString();
            // Insert when drY is null, otherwise update. The returned count is ignored.
            if (drY == null) bll.Add(model); else bll.Update(model);
            // Closes the modal dialog with OK so the caller knows to reload.
            DialogResult = DialogResult.OK;
        }

    }
}
