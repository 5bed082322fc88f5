/*
 * Edit dialog for one health prescription (PrescriptionRecord) of the resident whose code is in
 * txt_jkdm. The code is typed in or picked through FormSelectJm. FindJkdm looks the resident up
 * through RecordManager by sq_sfdm and keeps the result in dtJksd, which SaveButton_Click then
 * reuses to copy name, spellings, sex and birth date into the model. Name and content can be taken
 * from a stored template via InspectionTemplateForm. Saving calls InspectionLogic.Add or Update
 * depending on whether a row was given.
 */
using System;
using System.Data;
using ZendaDex.FrmSQ;
using System.Windows.Forms;

using BraraRen.MyContral;
using valvalio.MyContral;
using valvalio.MyClass;
using TorbeTro.MyControl;

using ZendaDex.Logic;
using App.Model;

namespace ZendaDex.InspectionForms
{
    public partial class FrmSqJkcfEdit : Form
    {
        private readonly DataTable dt;
        private readonly DataRow dr;
        private readonly string _strEnterOrModify;
        /// <summary>
        /// Result of the most recent FindJkdm lookup. SaveButton_Click reads its first row, so
        /// FindJkdm must run just before.
        /// </summary>
        private DataTable dtJksd;
        /// <summary>
        /// Template table, loaded afresh each time the template dialog is opened.
        /// </summary>
        private DataTable dtYbdm;
        private readonly InspectionLogic mySqJkcf = new InspectionLogic();
        /// <summary>
        /// One model object reused for every save.
        /// </summary>
        private readonly PrescriptionRecord mySqJkcfModel = new PrescriptionRecord();
        private readonly MyCommon myCom = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel_main;
        private TorbeTro.MyControl.MyPanel panel_bottom;
        private TorbeTro.MyControl.MyButtonPelmenia butEnter;
        private TorbeTro.MyControl.MyButtonPelmenia butCancel;
        private Label label_inHealthDate;
        private MyComboBox cmb_jkdj;
        private Label label_IDCARDCODE;
        private MyTextBox txt_jkdm;
        private Label label_INSURANCECARDCODE;
        private MyTextBox txt_zjjldw;
        private TorbeTro.MyControl.MyPanel panelTop;
        private MyDateTimePicker dtpInHealthDate;
        private Label label_patientName;
        private Button JkdmButton;
        private TorbeTro.MyControl.MyPanel panelMiddle;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label13;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Button button1;
        private Label label11;
        private Label label12;

        public FrmSqJkcfEdit(DataTable dtIn, DataRow drIn, string _strEnterOrModifyIn)
        {
            dt = dtIn;
            dr = drIn;
            _strEnterOrModify = _strEnterOrModifyIn;
            InitializeComponent();
        }

        private void JkdmButton_Click(object sender, EventArgs e)
        {
            SelectJkdm();
        }

        private void ButCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DTP_inHealthDate_Enter(object sender, EventArgs e)
        {
            // Entering the date picker moves focus straight on to txt_jkdm.
            txt_jkdm.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Show(this, dr);
        }

        /// <summary>The ... beside the 健康代码: the resident is picked from the archives (FormSelectJm) and shown.</summary>
        private void SelectJkdm()
        {
            FormSelectJm f = new FormSelectJm("健康处方");
            // The code changes only on OK with a row selected. FindJkdm runs either way, so
            // cancelling re-checks whatever code is already in the box.
            if (f.ShowDialog() == DialogResult.OK && f.SelectedRow != null) txt_jkdm.Text = f.SelectedRow["sq_sfdm"].ToString();
            FindJkdm();
        }

        /// <summary>The resident of the 健康代码 (身份代码) typed in: name, sex and birth date go with the prescription.</summary>
        private void FindJkdm()
        {
            // The text is trimmed before the lookup, so surrounding spaces do not cause a miss.
            dtJksd = new RecordManager().GetTable(ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", txt_jkdm.Text.Trim()));
            // With no match the message is shown and label1 keeps its old text. dtJksd is left
            // empty, and that emptiness is exactly what SaveButton_Click checks.
            if (dtJksd.Rows.Count == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("没有该健康代码的居民！"); return; }
            // When several rows share the code, only the first is shown: name, sex and birth date,
            // separated by two spaces each.
            label1.Text = dtJksd.Rows[0]["sq_xm"] + "  " + dtJksd.Rows[0]["sq_sb"] + "  " + dtJksd.Rows[0]["sq_csrq"];
        }

        /// <summary>名称 and 处方内容 from a stored template (sq_jkzd).</summary>
        private void TemplateButton_Click(object sender, EventArgs e)
        {
            // Passes an empty condition, the same string InspectionListForm uses when its query
            // box is blank.
            dtYbdm = new JkzdLogic().GetTable("");
            InspectionTemplateForm f = new InspectionTemplateForm(dtYbdm);
            // Only OK with a chosen row copies cfmc into cmb_jkdj and cflr into txt_zjjldw; any
            // other result leaves both unchanged.
            if (f.ShowDialog() == DialogResult.OK && f.RunDrMb != null) { cmb_jkdj.Text = f.RunDrMb["cfmc"].ToString(); txt_zjjldw.Text = f.RunDrMb["cflr"].ToString(); }
        }

        /// <summary>Writes the prescription of the resident of the 健康代码 (new when no row was given); an unknown code is not saved.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // The lookup is repeated at save time, so the code as it stands now decides the
            // resident, not the code as it was when last checked.
            FindJkdm();
            if (dtJksd.Rows.Count == 0) return;
            // Fill runs before the resident fields are set, so the values from dtJksd override
            // anything Fill put in them.
            ZendaDex.FrmSQ.SqBind.Fill(this, mySqJkcfModel, dr);
            DataRow p = dtJksd.Rows[0];
            mySqJkcfModel.sq_xm = p["sq_xm"].ToString(); mySqJkcfModel.sq_pym = p["sq_pym"].ToString(); mySqJkcfModel.sq_wbm = p["sq_wbm"].ToString();
            mySqJkcfModel.sq_sb = p["sq_sb"].ToString(); mySqJkcfModel.sq_csrq = p["sq_csrq"].ToString();
            // cfys takes ZnPublicClass.StrCzy, the same value ReportListForm passes to its edit
            // form.
            mySqJkcfModel.cfys = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
            if (dr == null) mySqJkcf.Add(mySqJkcfModel); else mySqJkcf.Update(mySqJkcfModel);
            DialogResult = DialogResult.OK;
        }
    }
}
