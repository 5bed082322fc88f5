using System;
using System.Data;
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
        /// Not readonly, so these tables can be loaded after construction, as lookups for the
        /// form's selections.
        /// </summary>
        private DataTable dtJksd;
        private DataTable dtYbdm;
        private readonly InspectionLogic mySqJkcf = new InspectionLogic();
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

        /// <summary>
        /// The mode string tells the form whether it is adding or modifying a record; the row
        /// arguments are stored before the controls are built.
        /// </summary>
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

        /// <summary>
        /// When the date picker gains focus, focus moves straight on to the code box, so keyboard
        /// entry skips the date.
        /// </summary>
        private void DTP_inHealthDate_Enter(object sender, EventArgs e)
        {
            txt_jkdm.Focus();
        }
    }
}
