/*
 * A dialog that edits one record and saves it through XnxgService. LoadRecord hands the form and
 * Lastrow to SqBind.Show. SaveRecord fills a DiseaseFollowUpForm from the controls with
 * SqBind.Fill, stamps MasterStr and a fixed jbmc literal, then adds or updates. Lastrow being null
 * marks a new record and non-null marks an edit, and this is decided once, at construction.
 */
namespace ZendaDex.FrmSQ
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using App.Model;
    using ZendaDex.Logic;
    using valvalio.MyClass;

    public partial class FrmBjbglEditXnxg : Form
    {
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private TorbeTro.MyControl.MyComboBox comboBox4;
        private TorbeTro.MyControl.MyComboBox comboBox5;
        private TorbeTro.MyControl.MyComboBox comboBox6;
        private TorbeTro.MyControl.MyComboBox comboBox7;
        private TorbeTro.MyControl.MyComboBox comboBox8;
        private TorbeTro.MyControl.MyComboBox comboBox9;
        private TorbeTro.MyControl.MyComboBox comboBox10;
        private TorbeTro.MyControl.MyComboBox comboBox11;
        private TorbeTro.MyControl.MyComboBox comboBox12;
        private TextBox textBox1;
        private TextBox textBox2;
        private TorbeTro.MyControl.MyDateTimePicker myTxb4;
        /// <summary>
        /// This row is what LoadRecord shows and what SaveRecord tests to choose Add or Update.
        /// </summary>
        private readonly DataRow Lastrow;
        private readonly string OldDat;
        private readonly string MasterStr;
        private readonly DataRow OldRow;
        private readonly XnxgService xnxgService = new XnxgService();
        /// <summary>
        /// The same DiseaseFollowUpForm is refilled and resent on every save from this form, so a
        /// property Fill leaves untouched keeps its earlier value.
        /// </summary>
        private readonly DiseaseFollowUpForm followUpForm = new DiseaseFollowUpForm();
        private readonly MyCommon myCommon = new MyCommon();
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private TorbeTro.MyControl.MyButtonPelmenia mbtnCancel;
        private TorbeTro.MyControl.MyButtonPelmenia mbtnFirst;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Button xnxgpb;
        private string[] YwzdStr;

        /// <summary>
        /// This hands out and accepts the array reference itself, so element changes are shared
        /// with the caller.
        /// </summary>
        public string[] RunStrJd
        {
            get
            {
                return this.YwzdStr;
            }
            set
            {
                this.YwzdStr = value;
            }
        }

        /// <summary>
        /// Argument names do not match the fields. strMaster goes to MasterStr, row_master to
        /// OldRow, Row_sent to Lastrow and master to OldDat. Only MasterStr and Lastrow are read
        /// when saving.
        /// </summary>
        public FrmBjbglEditXnxg(string strMaster, DataRow row_master, DataRow Row_sent, string master)
        {
            this.OldDat = master;
            this.MasterStr = strMaster;
            this.OldRow = row_master;
            this.Lastrow = Row_sent;
            this.InitializeComponent();
        }

        /// <summary>
        /// Focus jumps to comboBox2, so the control that raises Enter is passed over.
        /// </summary>
        private void analy_nm_E1_Enter(object sender, EventArgs e)
        {
            this.comboBox2.Focus();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, Lastrow);
        }

        /// <summary>Saves the register card of the person (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill runs before the two assignments so that they override any sq_sfdm or jbmc value
            // it set.
            SqBind.Fill(this, followUpForm, Lastrow);
            followUpForm.sq_sfdm = MasterStr;
            followUpForm.jbmc = "心脑血管病";
            // A dialog opened without a row adds on each save, and one opened with a row updates
            // each time.
            if (Lastrow == null) xnxgService.Add(followUpForm); else xnxgService.Update(followUpForm);
            // If saving throws, this line is skipped and the dialog stays open without an OK
            // result.
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
