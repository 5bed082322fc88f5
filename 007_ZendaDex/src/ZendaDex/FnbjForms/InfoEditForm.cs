/*
 * Dockable editor for the basic information of the person in the master row. LoadRecord fills the
 * controls from that row, and the save button writes them back through an InfoService model.
 * Before writing, the name, code and sex fields are overwritten from the first record that
 * RecordManager finds for the 身份代码 typed in txtSid. With no master row the save adds a record;
 * with one, it updates. Closing is cancelled, so the window is hidden and not disposed.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen;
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
    public partial class InfoEditForm : DockContent
    {
        /// <summary>
        /// The person row being edited; null means the first save adds a new record.
        /// </summary>
        private DataRow myMasterRow;
        private string myOpFlag;
        private DataTable myMainTable;
        private System.Windows.Forms.Form myMainForm;
        private DataTable MyOp;
        private readonly InfoService myBll = new InfoService();
        /// <summary>
        /// A single readonly model that Fill refills on each save.
        /// </summary>
        private readonly BasicInformation myModel = new BasicInformation();
        private readonly MyCommon myCommon = new MyCommon();
        private System.ComponentModel.IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia btnSave;
        private TorbeTro.MyControl.MyPanel panel2;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox txtSid;
        private Label label2;
        private MyNumericUpDown nud1;
        private Label label3;
        private MyNumericUpDown nud2;
        private Label label4;
        private MyNumericUpDown nud3;
        private Label label5;
        private MyNumericUpDown nud4;
        private Label label6;
        private MyNumericUpDown nud5;
        private Label label7;
        private MyNumericUpDown nud6;
        private Label label8;
        private MyNumericUpDown nud7;
        private Label label9;
        private TorbeTro.MyControl.MyTextBox txtBz;
        private Label label10;
        private MyNumericUpDown nud8;
        private Label label11;
        private MyNumericUpDown nud9;
        private Label label15;
        private MyNumericUpDown nud10;
        private Label label26;
        private MyNumericUpDown nud11;
        private Label label27;
        private MyNumericUpDown nud12;
        private Label label28;
        private MyNumericUpDown nud13;
        private Label label29;
        private MyNumericUpDown nud14;
        private Label label17;
        private TorbeTro.MyControl.MyComboBox cb_SsdjX;
        private Label label23;
        private System.Windows.Forms.Button btnSet;
        private TorbeTro.MyControl.MyPanel groupBox1;
        private Label label14;
        private Label label16;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label24;
        private Label label25;
        private Label lbZrz;
        private Label lbJyz;
        private Label label12;
        private TorbeTro.MyControl.MyDateTimePicker td2;
        private Label lbLzz;
        private TorbeTro.MyControl.MyComboBox cb_Lzlx;
        private Label label13;
        public InfoEditForm(string flag, DataRow masterRow, DataTable myKindTable, System.Windows.Forms.Form mainForm)
        {
            myOpFlag = flag;
            myMasterRow = masterRow;
            myMainTable = myKindTable;
            myMainForm = mainForm;
            InitializeComponent();
        }

        /// <summary>
        /// Closing is always cancelled, so Close() never disposes this window; its tab's close box
        /// hides it (HideOnClose) and it stays alive for the life of its dock host.
        /// </summary>
        private void InfoEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
        }

        private void LoadRecord(object sender, System.EventArgs e)
        {
            // Fills the controls from the master row.
            ZendaDex.FrmSQ.SqBind.Show(this, myMasterRow);
        }

        /// <summary>Writes the basic information (a new record when opened without a row); name, codes, sex and birth
        /// date come from the archive of the 身份代码.</summary>
        private void SaveButton_Click(object sender, System.EventArgs e)
        {
            // Fill runs first; the archive values copied below then override whatever it put in
            // those four fields.
            ZendaDex.FrmSQ.SqBind.Fill(this, myModel, myMasterRow);
            // Looks up the archive by the trimmed text in txtSid, so " 123 " becomes "123", using
            // a new RecordManager for each save.
            DataTable p = new RecordManager().GetTable(ZendaDex.FrmSQ.SqBind.Where("sq_sfdm", txtSid.Text.Trim()));
            // When no archive row matches, sq_xm, sq_pym, sq_wbm and sq_sb keep the values Fill
            // gave them.
            if (p.Rows.Count > 0)
            {
                // Only the first matching row is used if several share the same 身份代码.
                myModel.sq_xm = p.Rows[0]["sq_xm"].ToString(); myModel.sq_pym = p.Rows[0]["sq_pym"].ToString(); myModel.sq_wbm = p.Rows[0]["sq_wbm"].ToString();
                myModel.sq_sb = p.Rows[0]["sq_sb"].ToString();
            }
            // Adds when the form was opened without a master row; otherwise updates the existing
            // record.
            if (myMasterRow == null) myBll.Add(myModel); else myBll.Update(myModel);
            // The message is shown after either Add or Update.
            ZnGeneral.JbMess("保存成功！");
        }
    }
}
