/*
 * Modal editor for one RecordService record, held in an InventionRecord model, of the person in
 * the master row. The edited row is copied into the controls by LoadRecord through
 * FrmSQ.SqBind.Show. Saving reads the controls back with SqBind.Fill and sets sq_sfdm from the
 * master row. It then calls Add when no row was given and Update when one was. The save-and-new
 * button switches to adding and keeps the window open; the other save path closes it with OK.
 */
using System.ComponentModel;
using System;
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
    public partial class FrmSqFnfmjlEdit : Form
    {
        /// <summary>
        /// The record being edited, or null for a new one. The Add/Update choice depends on it, and
        /// save-and-new resets it to null.
        /// </summary>
        private DataRow myColumnRow;
        private string myOpFlag;
        private DataTable myMainTable;
        /// <summary>
        /// The person row whose sq_sfdm every saved record receives.
        /// </summary>
        private DataRow myMasterRow;
        private string myRzxh;
        private readonly RecordService myBll = new RecordService();
        /// <summary>
        /// A single model refilled on each save, so values from one save can carry into the next
        /// wherever Fill leaves a field unset.
        /// </summary>
        private readonly InventionRecord myModel = new InventionRecord();
        /// <summary>
        /// SaveButton_Click tells the two save buttons apart by comparing the sender with btnAgain.
        /// </summary>
        private TorbeTro.MyControl.MyButtonPelmenia btnOk, btnAgain;
        private readonly MyCommon myCommon = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label lbNd;
        private Label lbGbmc;
        private TorbeTro.MyControl.MyTextBox txtSid;
        private Label lbCqxz;
        private TorbeTro.MyControl.MyDateTimePicker td1;
        private TorbeTro.MyControl.MyComboBox cb_Cqxz;
        private Label lbZgbz;
        private Label lbInputData;
        private TorbeTro.MyControl.MyDateTimePicker td7;
        private TorbeTro.MyControl.MyTextBox txtSdrsm;
        private Label lbGhyl;
        private Label lbSdf;
        private TorbeTro.MyControl.MyTextBox txtTdjffw;
        private Label lbYfbh;
        private Label lbTdjffjzmj;
        private TorbeTro.MyControl.MyComboBox cb_YfChqk;
        private TorbeTro.MyControl.MyComboBox cb_Qxdj;
        private Label lbYfwz;
        private TorbeTro.MyControl.MyTextBox txtSjmj;
        private Label lbYfyhtspz;
        private TorbeTro.MyControl.MyTextBox txtYfbh;
        private Label lbZdmj;
        private TorbeTro.MyControl.MyTextBox txtYfwz;
        private TorbeTro.MyControl.MyTextBox txtBzddwb;
        private Label lbGyzzzdgsj;
        private TorbeTro.MyControl.MyTextBox txtZdmj;
        private Label lbJnxssj;
        private TorbeTro.MyControl.MyTextBox txtZrzh;
        private Label lbPrint;
        private TorbeTro.MyControl.MyDateTimePicker td9;
        private Label lbQxdj;
        private TorbeTro.MyControl.MyDateTimePicker td11;
        private Label lbGylx;
        private TorbeTro.MyControl.MyComboBox cb_Gyzzzdgsj;
        private Label lbBzddwb;
        private Label lbCqdw;
        private TorbeTro.MyControl.MyComboBox cb_Bzddwb;
        private TorbeTro.MyControl.MyComboBox cb_YfControl;
        private Label lbCqdwb;
        private TorbeTro.MyControl.MyComboBox cb_Syqf;
        private Label lbFblx;
        private TorbeTro.MyControl.MyComboBox cb_Lcqzgpf;
        private Label lbZrzh;
        private TorbeTro.MyControl.MyComboBox cb_Zdlb;
        private Label lbZrgzh;
        private TorbeTro.MyControl.MyTextBox txtTdjffjzmj;
        private Label lbSyqf;
        private TorbeTro.MyControl.MyTextBox txtYfyhtspzh;
        private Label lbYt;
        private Label lbLcqzgpf;
        private TorbeTro.MyControl.MyComboBox cb_Cqdwlx;
        private Label lbYfyhtspzh;
        private TorbeTro.MyControl.MyTextBox txtZhs;
        /// <summary>
        /// The parameters come in the order flag, edited row, master row, rzxh, kind table, the
        /// same order FrmSqFnchfsEdit uses.
        /// </summary>
        public FrmSqFnfmjlEdit(string flag, DataRow currentRow, DataRow masterRow, string rzxh, DataTable myKindTable)
        {
            myRzxh = rzxh;
            myOpFlag = flag;
            myColumnRow = currentRow;
            myMasterRow = masterRow;
            myMainTable = myKindTable;
            InitializeComponent();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            // Shows the edited row in the controls; a new record starts from a null row.
            FrmSQ.SqBind.Show(this, myColumnRow);
        }

        /// <summary>保存 writes the record of the master row's person; 保存并新增 then starts a new one.</summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Fill comes before the person code is assigned, so sq_sfdm ends up taken from the
            // master row.
            FrmSQ.SqBind.Fill(this, myModel, myColumnRow);
            // Every saved record takes its person code from the master row and not from the input.
            myModel.sq_sfdm = myMasterRow["sq_sfdm"].ToString();
            // Chooses between inserting and updating by whether a row was given.
            if (myColumnRow == null) myBll.Add(myModel); else myBll.Update(myModel);
            // Save-and-new: clearing the row turns the following save into an Add, and returning
            // skips closing. For example, two presses in a row after editing row A update A once
            // and then add one new record.
            if (sender == btnAgain) { myColumnRow = null; return; }
            // Assigning DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
