/*
 * Edit dialog for one HomeVisitSummary record of the person drIn, opened by FrmSqRtsfjl3Brow.
 * LoadRecord passes drPb, the record being edited, to SqBind.Show. SaveButton_Click passes the
 * form, the model and drPb to SqBind.Fill, copies drIn's sq_sfdm into the model, and calls
 * RouteLogic.Add when drPb is null or Update otherwise. A completed save sets DialogResult to OK,
 * and the browse form reloads its list once the dialog returns, whatever the result.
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
    public partial class FrmSqRtsfjl3Edit : Form
    {
        /// <summary>
        /// Record being edited. The browse form passes null for 新增 and the current row for 修改, and
        /// null selects Add on save.
        /// </summary>
        private DataRow drPb;
        /// <summary>
        /// Receives the browse form's right string, which comes in as the first constructor
        /// argument.
        /// </summary>
        private readonly string ieStr;
        private DataTable dt;
        /// <summary>
        /// Person row. Its sq_sfdm is copied into every saved model, so it must carry that column.
        /// </summary>
        private readonly DataRow drIn;
        /// <summary>
        /// Either 新增 or 修改, chosen by the browse form according to whether drPb is null.
        /// </summary>
        private readonly string _strEnterOrModify;
        private readonly RouteLogic mySqRtsfjl3 = new RouteLogic();
        /// <summary>
        /// One model object reused for every save made in this dialog.
        /// </summary>
        private readonly HomeVisitSummary mySqRtsfjl3Model = new HomeVisitSummary();
        private readonly MyCommon myCom = new MyCommon();

        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel panelHead;
        private TorbeTro.MyControl.MyPanel panelFoot;
        private TorbeTro.MyControl.MyButtonPelmenia butCancel;
        private TorbeTro.MyControl.MyButtonPelmenia butEnter;
        private TorbeTro.MyControl.MyButtonPelmenia butHelp;
        private TorbeTro.MyControl.MyPanel panelBlock111;
        private Button button_chooseUserUseCardCode;
        private MyComboBox cmbSyshrylx;
        private Label label_EquipmentInspectionCompany;
        private MyComboBox cmbField1;
        private Label label_mainCourse;
        private MyComboBox cmbField2;
        private Label label1;
        private MyComboBox cmbField3;
        private Label label111;
        private MyComboBox cmbField4;
        private Label label2;
        private MyComboBox cmbField5;
        private Label label3;
        private MyComboBox cmbField6;
        private MyComboBox cmbField7;
        private Label label4;
        private MyComboBox cmbField8;
        private Label label5;
        private MyComboBox cmbField9;
        private Label label6;
        private MyComboBox cmbField10;
        private Label label7;
        private Label label8;
        private MyComboBox cmbField11;
        private MyTextBox txtField1;
        private Label label9;
        private MyTextBox txt_zjdm;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private MyComboBox cmbField12;
        private Label label_inHealthDate;
        private Label label_patientName;
        private MyDateTimePicker dispatch_dateTimeInHealthDate;
        private MyTextBox dispatch_mttxtPatientName;
        private Label label_hurtCourse;
        private Label label_InspectionCompany;
        private MyComboBox cmbSyhrIdentityType;
        private Label label_shrlx;

        /// <summary>
        /// Fields are set before InitializeComponent so that handlers wired there see them.
        /// </summary>
        public FrmSqRtsfjl3Edit(string ieStrIn, DataRow drInIn, DataRow drPbIn, string strEnterOrModifyIn, DataTable dtIn)
        {
            ieStr = ieStrIn;
            drIn = drInIn;
            drPb = drPbIn;
            _strEnterOrModify = strEnterOrModifyIn;
            dt = dtIn;
            InitializeComponent();
        }

        private void FrmSqRtsfjl3Edit_Shown(object sender, EventArgs e)
        {
            // txt_zjdm takes the caret the first time the form is shown.
            txt_zjdm.Focus();
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            // Opens help topic 52.
            ZnGeneral.GetHelp(52);
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            ZendaDex.FrmSQ.SqBind.Show(this, drPb);
        }

        /// <summary>Writes the record of the child (new when no row was given).</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Fill comes first, so the sq_sfdm assigned next replaces whatever Fill set and ties
            // the record to drIn.
            ZendaDex.FrmSQ.SqBind.Fill(this, mySqRtsfjl3Model, drPb);
            mySqRtsfjl3Model.sq_sfdm = drIn["sq_sfdm"].ToString();
            // A new record goes to Add and an existing one to Update. An exception from either
            // skips the OK below.
            if (drPb == null) mySqRtsfjl3.Add(mySqRtsfjl3Model); else mySqRtsfjl3.Update(mySqRtsfjl3Model);
            // Closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
