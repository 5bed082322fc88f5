/*
 * Modal editor for one ReceiptService record, held in a PregnancyCheckupForm2 model, that belongs
 * to the person in the master row. LoadRecord puts the given row into the controls through
 * FrmSQ.SqBind.Show. SaveButton_Click reads them back with SqBind.Fill, stamps the master row's
 * sq_sfdm, and adds or updates depending on whether a row was given. The save-and-new button keeps
 * the dialog open and switches later saves to adding; the other save path sets DialogResult and
 * closes the dialog.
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
    public partial class FrmSqFncqsf2Edit : Form
    {
        /// <summary>
        /// The edited row, or null when adding. It selects Add or Update and is cleared after a
        /// save-and-new.
        /// </summary>
        private DataRow myColumnRow;
        private string myOpFlag;
        private DataTable myMainTable;
        /// <summary>
        /// Source of the sq_sfdm written into every saved model.
        /// </summary>
        private DataRow myMasterRow;
        private string myRzxh;
        private readonly ReceiptService myBll = new ReceiptService();
        /// <summary>
        /// One reused model instance, overwritten by Fill on each save.
        /// </summary>
        private readonly PregnancyCheckupForm2 myModel = new PregnancyCheckupForm2();
        /// <summary>
        /// btnAgain is compared against the sender in SaveButton_Click to tell save-and-new apart
        /// from the OK save.
        /// </summary>
        private TorbeTro.MyControl.MyButtonPelmenia btnOk, btnAgain;
        private readonly MyCommon myCommon = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyPanel panel3;
        private Label label6;
        private Label label7;
        private TorbeTro.MyControl.MyTextBox txtGrid;
        private Label label33;
        private TorbeTro.MyControl.MyDateTimePicker td1;
        private TorbeTro.MyControl.MyComboBox cb_Cqxz;
        private Label label11;
        private Label label9;
        private TorbeTro.MyControl.MyDateTimePicker td2;
        private TorbeTro.MyControl.MyTextBox txtFrdb;
        private Label label15;
        private Label label17;
        private Label label18;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private TorbeTro.MyControl.MyTextBox txtQsnx;
        private Label label29;
        private TorbeTro.MyControl.MyTextBox txtSyq;
        private Label label30;
        private TorbeTro.MyControl.MyTextBox txtJbgs;
        private Label label31;
        private TorbeTro.MyControl.MyTextBox txtZgbm;
        private Label label19;
        private TorbeTro.MyControl.MyTextBox txthtsyzt;
        private Label label20;
        private TorbeTro.MyControl.MyTextBox txtBz;
        private Label label10;
        private Label label35;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label32;
        private Label label34;
        private TorbeTro.MyControl.MyComboBox cb_Zt;
        private TorbeTro.MyControl.MyComboBox cb_Hycs;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private Label label2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private Label label5;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private Label label8;
        private TorbeTro.MyControl.MyTextBox txtZhs;
        private Label label12;
        private Label label13;
        private Label label14;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        /// <summary>
        /// Unlike the other edit forms, this constructor takes the table first, then the flag, the
        /// master row and the edited row, and rzxh last; a caller that swaps the two DataRow
        /// arguments would edit the person row instead.
        /// </summary>
        public FrmSqFncqsf2Edit(DataTable myMainTable, string myOpFlag, DataRow myMasterRow, DataRow myColumnRow, string myRzxh)
        {
            this.myMainTable = myMainTable;
            this.myRzxh = myRzxh;
            this.myOpFlag = myOpFlag;
            this.myMasterRow = myMasterRow;
            this.myColumnRow = myColumnRow;
            InitializeComponent();
        }

        private void FrmSqFncqsf2Edit_Shown(object sender, EventArgs e)
        {
            // Moves focus to the first input once the dialog is visible.
            txtGrid.Focus();
        }

        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            ZnGeneral.GetHelp(48);
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // Fills the controls from the edited row, which is null for a new record.
            FrmSQ.SqBind.Show(this, myColumnRow);
        }

        /// <summary>保存 writes the record of the master row's person; 保存并新增 then starts a new one.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Copies the control values into the model before the person code is set, so that code
            // takes precedence.
            FrmSQ.SqBind.Fill(this, myModel, myColumnRow);
            // Ties the record to the master row's person whatever the controls contain.
            myModel.sq_sfdm = myMasterRow["sq_sfdm"].ToString();
            // No row means a new record; otherwise the existing record is updated.
            if (myColumnRow == null) myBll.Add(myModel); else myBll.Update(myModel);
            // For save-and-new, the next save becomes an Add, and the early return leaves the
            // dialog open for more input.
            if (sender == btnAgain) { myColumnRow = null; return; }
            // Closes the modal dialog with OK; the opener reloads afterwards.
            DialogResult = DialogResult.OK;
        }
    }
}
