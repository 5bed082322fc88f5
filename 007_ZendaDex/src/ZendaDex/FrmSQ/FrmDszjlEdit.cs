/*
 * A dialog that edits one PersonalMedicalHistory record and saves it through RecordService2.
 * LoadRecord shows OldRow via SqBind.Show. SaveRecord fills the record from the controls, takes
 * sq_sfdm from the person row DR, and calls Add when OldRow is null or Update otherwise. It then
 * closes with DialogResult.OK.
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

    public partial class FrmDszjlEdit : Form
    {
        private IContainer components = null;
        private readonly DataTable DTa;
        private readonly DataRow DR;
        private readonly RecordService2 recordService = new RecordService2();
        /// <summary>
        /// The same record object is refilled on every save, so a property Fill does not set keeps
        /// its previous value.
        /// </summary>
        private readonly PersonalMedicalHistory record = new PersonalMedicalHistory();
        private readonly MyCommon myCommon = new MyCommon();
        private readonly string OldDat;
        private readonly string StrDat;
        private readonly DataRow OldRow;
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
        private Button button1;
        private TorbeTro.MyControl.MyButtonPelmenia lbtn_cal;
        private TorbeTro.MyControl.MyButtonPelmenia lbtn_save;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private TorbeTro.MyControl.MyDateTimePicker myTextBox8;
        private TorbeTro.MyControl.MyComboBox pn_dwqk;
        private TorbeTro.MyControl.MyComboBox pn_dwsx;
        private TorbeTro.MyControl.MyComboBox pn_jl;
        private TorbeTro.MyControl.MyPanel pn_north;
        private TorbeTro.MyControl.MyPanel pn_south;
        private TorbeTro.MyControl.MyComboBox pn_xb;
        private TorbeTro.MyControl.MyComboBox pn_zzmm;
        private TorbeTro.MyControl.MyPanel pn_zzsj;

        /// <summary>
        /// Row_sent becomes OldRow, which decides new versus edit. Row_jtcy becomes DR, which must
        /// carry an sq_sfdm column for saving to work. Dat goes to StrDat and master to OldDat.
        /// </summary>
        public FrmDszjlEdit(DataTable Dt_jtcyDszjl, DataRow Row_jtcy, string Dat, DataRow Row_sent, string master)
        {
            this.OldDat = master;
            this.DTa = Dt_jtcyDszjl;
            this.DR = Row_jtcy;
            this.StrDat = Dat;
            this.OldRow = Row_sent;
            this.InitializeComponent();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, OldRow);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            // Fill runs before the sq_sfdm assignment, so the value taken from DR wins.
            SqBind.Fill(this, record, OldRow);
            // A DBNull value turns into an empty string here. A null DR or a missing sq_sfdm
            // column throws, leaving the dialog open without saving.
            record.sq_sfdm = DR["sq_sfdm"].ToString();
            // A dialog opened without a row adds on every save, and one opened with a row always
            // updates.
            if (OldRow == null) recordService.Add(record); else recordService.Update(record);
            DialogResult = DialogResult.OK;
        }

    }

}
