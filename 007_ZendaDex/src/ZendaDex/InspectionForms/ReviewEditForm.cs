/*
 * Edit dialog for one HealthActivity record, opened by ReviewListForm. LoadRecord passes drRow_2
 * to SqBind.Show. SaveButton_Click passes the form, the model and drRow_2 to SqBind.Fill, then
 * calls ReviewLogic.Add when drRow_2 is null or Update otherwise, and sets DialogResult to OK. The
 * handler for dtpCheckDate's Enter event moves focus to dtpInHealthDate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using BraraRen.MyContral;
using valvalio.MyContral;
using valvalio.MyClass;
using TorbeTro.MyControl;
using ZendaDex.Logic;
using App.Model;
using TorbeTro.SelteVia;

namespace ZendaDex.InspectionForms
{
    public partial class ReviewEditForm : Form
    {
        private readonly DataTable dtSource;
        /// <summary>
        /// Record being edited. Null means a new record and selects Add on save.
        /// </summary>
        private readonly DataRow drRow_2;
        /// <summary>
        /// Either 新增 or 修改, as passed by the list form.
        /// </summary>
        private readonly string _strEnterOrModify;
        private string _dtpcheckDate;
        private readonly ReviewLogic mySqJkjy = new ReviewLogic();
        /// <summary>
        /// One model object reused for every save made in this dialog.
        /// </summary>
        private readonly HealthActivity mySqJkjyModel = new HealthActivity();
        private readonly MyCommon myCom = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel_main;
        private TorbeTro.MyControl.MyPanel panel_bottom;
        private TorbeTro.MyControl.MyButtonPelmenia butEnter;
        private TorbeTro.MyControl.MyButtonPelmenia butCancel;
        private Label label_inHealthDate;
        private MyTextBox txt_patientName;
        private MyTextBox txt_SummaryCode;
        private Label label_patientName;
        private Label labelAge;
        private MyDateTimePicker dtpInHealthDate;
        private Label label_WorkDepartment;
        private MyTextBox txtGlzh;
        private MyTextBox txt_date;
        private Label label3;
        private Label label2;
        private MyTextBox txt_bg;
        private MyTextBox txt_jcjg;
        private Label label5;
        private Label label8;
        private Label label12;
        private Label label_PoliceNumber;
        private MyTextBox txt_fzr;
        private Label label_telephone;
        private Label label4;
        private MyDateTimePicker dtpCheckDate;
        private Label label6;
        private MyTextBox txt_bz;
        private Label label7;
        private Label label9;
        private System.Windows.Forms.TextBox txt_cfyj;
        private System.Windows.Forms.TextBox txtRemark1;
        private System.Windows.Forms.TextBox txtRemark2;
        private System.Windows.Forms.TextBox txtRemark3;
        private System.Windows.Forms.TextBox txtRemark4;

        public ReviewEditForm(DataTable dtIn, DataRow drRowIn, string strEnterOrModifyIn)
        {
            dtSource = dtIn;
            drRow_2 = drRowIn;
            _strEnterOrModify = strEnterOrModifyIn;
            InitializeComponent();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static bool ValueCheck()
        {
            // Reports every input as valid.
            return true;
        }

        private void FocusDate()
        {
            dtpInHealthDate.Focus();
        }

        private void dtp_checkDate_Enter(object sender, EventArgs e)
        {
            // Entering this control sends focus to dtpInHealthDate, the same target FocusDate
            // uses.
            dtpInHealthDate.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Show(this, drRow_2);
        }

        /// <summary>Writes the activity (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Nothing is set on the model after Fill here, so the model holds only what Fill gave
            // it.
            ZendaDex.FrmSQ.SqBind.Fill(this, mySqJkjyModel, drRow_2);
            if (drRow_2 == null) mySqJkjy.Add(mySqJkjyModel); else mySqJkjy.Update(mySqJkjyModel);
            // Closes the modal dialog with OK. ReviewListForm reloads after it returns in any
            // case.
            DialogResult = DialogResult.OK;
        }
    }
}
