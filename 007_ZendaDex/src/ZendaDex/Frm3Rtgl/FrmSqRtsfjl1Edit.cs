/*
 * Edit dialog for one HomeVisitDetail record that belongs to the person row drBl. The constructor
 * stores the caller's table, rows and strings before it builds the controls. LoadRecord passes the
 * record row dr to SqBind.Show. SaveButton_Click passes the form, the model and dr to SqBind.Fill,
 * stamps the model with drBl's sq_sfdm, and then calls RouteSheetDetailService.Add when dr is null
 * or Update otherwise. A completed save sets DialogResult to OK for the modal caller, while
 * CloseButton_Click closes without writing anything.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;
using valvalio.MyClass;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using App.Model;

namespace ZendaDex.Frm3Rtgl
{
    public partial class FrmSqRtsfjl1Edit : Form
    {
        private readonly DataTable dt;
        /// <summary>
        /// Record being edited. Null means a new record, and at save time this alone decides
        /// between Add and Update.
        /// </summary>
        private readonly DataRow dr;
        private readonly string dwmc;
        /// <summary>
        /// Row of the person the record belongs to. Its sq_sfdm column is copied into every saved
        /// model, so it must be non-null and must carry that column.
        /// </summary>
        private readonly DataRow drBl;
        private readonly string SqlJgmc;
        private readonly RouteSheetDetailService mySqRtsfjl1 = new RouteSheetDetailService();
        /// <summary>
        /// One model object kept for the life of the form. Every save passes this same instance to
        /// SqBind.Fill and then to the service.
        /// </summary>
        private readonly HomeVisitDetail mySqRtsfjl1Model = new HomeVisitDetail();
        private readonly MyCommon myCom = new MyCommon();

        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel panelHead;
        private TorbeTro.MyControl.MyPanel panelFoot;
        private TorbeTro.MyControl.MyButtonPelmenia butCancel;
        private TorbeTro.MyControl.MyButtonPelmenia butEnter;
        private TorbeTro.MyControl.MyPanel panelText;
        private MyComboBox cmbRyxb;
        private Label label_inHealthDate;
        private Label label_patientName;
        private MyDateTimePicker dtpInHealthDate;
        private MyTextBox txtPatientName;
        private Label label_hurtCourse;
        private MyTextBox txtRtjsmj;
        private Label label_mainCourse;
        private MyTextBox txtMainCourse;
        private Label lbldh;
        private Label lbl_sex;
        private Label label_rylb;
        private MyComboBox cmbRylb;
        private MyTextBox txtDh;
        private Label label_typework;
        private MyComboBox cmbNrgze;
        private Label label1;
        private MyComboBox cmbJrjhddfsdl;
        private Label label2;
        private MyComboBox cmbJrbwjwj;
        private Label label3;
        private MyComboBox cmbJrsybdl;
        private Label label6;
        private MyComboBox cmbPgdbz;
        private Label label7;
        private MyComboBox cmbBlsygdl;
        private Label label8;
        private MyComboBox cmbBlbwjw;
        private Label label9;
        private MyComboBox cmbBlliyydg;
        private Label label_WorkDepartment;
        private MyComboBox cmbWorkDepartment;
        private Label label13;
        private MyComboBox cmbBlqk;
        private Label label14;
        private MyComboBox cmbBljg;
        private Label lblKssj;
        private Button btnKssj;
        private MyComboBox cmbXbh;
        private Label lblXbh;
        private MyComboBox cmbSsdk;
        private Label label10;
        private Label label11;
        private MyDateTimePicker dtpKssj;
        private MyComboBox cmbZlmd;
        private MyTextBox txtSsdkjz;
        private Label label4;
        private MyComboBox cmbXgsj;
        private Label label5;
        private Label label12;
        private MyTextBox txtZlmd;
        private MyTextBox txtXgsj;
        private Label label_xxhjwzyj;
        private MyComboBox cmbXxhjwzy;
        private Label label_fxhwjnfs;
        private TorbeTro.MyControl.MyButtonPelmenia butHelp;
        /// <summary>
        /// Fields are assigned before InitializeComponent, so any handler wired up there already
        /// finds them set.
        /// </summary>
        public FrmSqRtsfjl1Edit(DataTable dtIn, DataRow drIn, string dwmcIn, DataRow drBlIn, string SqlJgmcIn)
        {
            dt = dtIn;
            SqlJgmc = SqlJgmcIn;
            dwmc = dwmcIn;
            drBl = drBlIn;
            dr = drIn;
            InitializeComponent();
        }

        private void FrmSqRtsfjl1Edit_Shown(object sender, EventArgs e)
        {
            // Puts the caret in txtMainCourse the first time the form appears.
            txtMainCourse.Focus();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // Opens help topic 51. The sibling FrmSqRtsfjl3Edit uses topic 52.
            ZnGeneral.GetHelp(51);
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Show(this, dr);
        }

        /// <summary>Writes the checkup of the child (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Fill runs first and sq_sfdm is assigned after it, so drBl's sq_sfdm always replaces
            // whatever Fill put in that property.
            ZendaDex.FrmSQ.SqBind.Fill(this, mySqRtsfjl1Model, dr);
            mySqRtsfjl1Model.sq_sfdm = drBl["sq_sfdm"].ToString();
            // With dr null the model goes to Add as a new record; otherwise it goes to Update.
            if (dr == null) mySqRtsfjl1.Add(mySqRtsfjl1Model); else mySqRtsfjl1.Update(mySqRtsfjl1Model);
            // On a modal form this closes the dialog and returns OK to ShowDialog. If Add or
            // Update throws, this line is skipped and the dialog stays open.
            DialogResult = DialogResult.OK;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
