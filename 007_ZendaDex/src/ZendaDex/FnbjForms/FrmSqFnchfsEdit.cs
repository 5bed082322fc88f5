/*
 * Modal editor for one ChargeService record of the person in the master row. LoadRecord copies the
 * given row into the controls through FrmSQ.SqBind.Show, and saving reads the controls back into a
 * HealthExamForm model through SqBind.Fill. Whether a row was given decides between Add and
 * Update. Save-and-new keeps the window open for a further record, while the OK path closes it;
 * the browse form then reloads its grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyClass;
using valvalio.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;
using ZendaDex.Logic;
using TorbeTro;
using TorbeTro.SelteVia;

namespace ZendaDex.FnbjForms
{
    public partial class FrmSqFnchfsEdit : Form
    {
        /// <summary>
        /// The row being edited, or null for a new record. SaveButton_Click uses it to choose
        /// between Add and Update, and sets it back to null after 保存并新增.
        /// </summary>
        private DataRow myColumnRow;
        private string myOpFlag;
        private DataTable myMainTable;
        /// <summary>
        /// The person row; each save copies its sq_sfdm into the model.
        /// </summary>
        private DataRow myMasterRow;
        private string myRzxh;
        private readonly ChargeService myBll = new ChargeService();
        /// <summary>
        /// A single model instance, readonly, that is refilled by Fill on every save rather than
        /// created anew.
        /// </summary>
        private readonly HealthExamForm myModel = new HealthExamForm();
        private readonly MyCommon myCommon = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private TorbeTro.MyControl.MyButtonPelmenia btnSet;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label1;
        private TorbeTro.MyControl.MyComboBox cb_ChfsXh;
        private Label label3;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox txtZZdw;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox txtYtsm;
        private Label label5;
        private TorbeTro.MyControl.MyTextBox txtCqmj;
        private TorbeTro.MyControl.MyTextBox txtJhdw;
        private TorbeTro.MyControl.MyComboBox cb_Zllx;
        private Label label8;
        private Label label6;
        private TorbeTro.MyControl.MyTextBox txtBz;
        private Label label7;
        private TorbeTro.MyControl.MyButtonPelmenia btnHelp;
        private TorbeTro.MyControl.MyComboBox cb_Cyqk;
        private Label label11;
        private TorbeTro.MyControl.MyComboBox cb_Blsm;
        private Label label10;
        private TorbeTro.MyControl.MyComboBox cb_Zzrq;
        private Label label9;
        private Label label12;
        private TorbeTro.MyControl.MyDateTimePicker td1;
        private TorbeTro.MyControl.MyComboBox cb_O;
        private Label label13;
        private TorbeTro.MyControl.MyComboBox cb_Zt;
        private Label label14;
        private TorbeTro.MyControl.MyComboBox cb_BzzXh;
        private Label label15;
        private Label label26;
        private TorbeTro.MyControl.MyDateTimePicker td2;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAgain;
        private TorbeTro.MyControl.MyComboBox cb_Lx;
        private Label label25;
        public FrmSqFnchfsEdit(string flag, DataRow currentRow, DataRow masterRow,string rzxh,DataTable myKindTable)
        {
            myRzxh = rzxh;
            myOpFlag = flag;
            myColumnRow = currentRow;
            myMasterRow = masterRow;
            myMainTable = myKindTable;
            InitializeComponent();
        }

        private void FrmSqFnchfsEdit_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown, when the window is already visible, so the first input
            // control receives it.
            txtZZdw.Focus();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(49);
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // Fills the controls from the edited row; for a new record the row is null.
            FrmSQ.SqBind.Show(this, myColumnRow);
        }

        /// <summary>保存 writes the record of the master row's person; 保存并新增 then starts a new one.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Fill runs first, so that the person code set on the next line cannot be overwritten
            // by control values.
            FrmSQ.SqBind.Fill(this, myModel, myColumnRow);
            // The person code always comes from the master row and never from a control, so every
            // saved record stays tied to that person.
            myModel.sq_sfdm = myMasterRow["sq_sfdm"].ToString();
            // Add when there was no row, Update otherwise.
            if (myColumnRow == null) myBll.Add(myModel); else myBll.Update(myModel);
            // After 保存并新增 the row is cleared, so the next save is an Add. For example, editing row
            // A and pressing 保存并新增 updates A; pressing it again then adds a new record. Returning
            // before DialogResult is set keeps the dialog open.
            if (sender == btnAgain) { myColumnRow = null; return; }
            // Setting DialogResult on a modal form closes it, and control returns to the browse
            // form's EditRow.
            DialogResult = DialogResult.OK;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            // Closes without saving; the caller reloads its grid regardless.
            Close();
        }
    }
}
