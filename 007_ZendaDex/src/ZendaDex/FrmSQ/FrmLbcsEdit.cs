/*
 * Editor for one App.Model.FamilyMemberAdmissionRecord belonging to a person, opened by
 * FrmLbcsBrow with "add" and a null row or "edit" and the chosen row. LoadRecord gives the form
 * and the row to SqBind.Show. SaveRecord fills the shared model with SqBind.Fill, stamps the
 * person's sq_sfdm, then adds or updates through FamilyRelationHbcbService and returns OK, which
 * makes the browse window reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    public partial class FrmLbcsEdit : Form
    {
        private readonly DataTable dtB;
        /// <summary>
        /// Row being edited, or null when FrmLbcsBrow opened the dialog for adding.
        /// </summary>
        private readonly DataRow drY;
        private readonly string InfoFrom;
        /// <summary>
        /// Person's row from the browse window. SaveRecord reads its sq_sfdm.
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
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.Label label5;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox1;
        private System.Windows.Forms.Label label6;
        private valvalio.MyContral.MyMaskedTextBox myMaskedTextBox2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private readonly Logic.FamilyRelationHbcbService bll = new Logic.FamilyRelationHbcbService();
        /// <summary>
        /// Reused for every save while the form is open, so properties Fill does not set keep
        /// earlier values.
        /// </summary>
        private readonly App.Model.FamilyMemberAdmissionRecord model = new App.Model.FamilyMemberAdmissionRecord();
        private readonly MyCommon mc = new MyCommon();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLbcsEdit(System.Data.DataTable adt, System.Data.DataRow adr, string aInfoFrom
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
        /// Only closes the window, so FrmLbcsBrow does not reload.
        /// </summary>
        private void Event_ButtonPelmenia_btnOk(object sender, EventArgs e)
        {            
            Close();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, drY);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill first, so the person's key assigned next overrides any sq_sfdm Fill wrote.
            SqBind.Fill(this, model, drY);
            // A value of 15 becomes "15". A null drA or a missing column throws.
            model.sq_sfdm = drA["sq_sfdm"].ToString();
            // Null drY inserts, otherwise updates. The returned count is ignored.
            if (drY == null) bll.Add(model); else bll.Update(model);
            // OK closes the modal dialog and triggers FrmLbcsBrow.RefreshData.
            DialogResult = DialogResult.OK;
        }


    }
}
