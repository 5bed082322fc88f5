using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    public partial class FrmIzzEdit : Form
    {
        public FrmIzzEdit(DataTable Drwe, DataRow drw, string XXID, DataRow drw1, string Rdsj)
        {
            M_Drwe = Drwe;
            DrwIn = drw;
            St_ID = XXID;
            M_DrwIn1 = drw1;
            SD_1 = Rdsj;

            InitializeComponent();
        }

        private readonly DataTable M_Drwe;
        private readonly DataRow DrwIn;
        private readonly string St_ID;
        private readonly DataRow M_DrwIn1;
        private readonly string SD_1;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label1;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TextBox textBox1;
        private Label label2;
        private TextBox textBox2;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private Label label5;
        private Label label6;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label7;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private Label label8;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private Label label9;
        private Label label10;
        private Label label11;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private Label label12;
        private Label label13;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker2;
        private TextBox textBox5;
        private Label label14;
        private TextBox textBox6;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private Label label15;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private Label label16;
        private TorbeTro.MyControl.MyTextBox myTextBox8;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private TorbeTro.MyControl.MyTextBox myTextBox9;
        private Label label21;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private TorbeTro.MyControl.MyButtonPelmenia bt_Find5;

        private readonly ZendaDex.Logic.InspectionService Bll_SqJtgrfzzb = new ZendaDex.Logic.InspectionService();
        private readonly App.Model.HospitalRecord Model_SqJtgrfzzb = new App.Model.HospitalRecord();
        private readonly valvalio.MyClass.MyCommon M_Common = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;

        private void txt_Sfzh_GotFocus(object sender, EventArgs e)
        {
            myDateTimePicker1.Focus();
        }

        private void bt_Find5_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(46);
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, DrwIn);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, Model_SqJtgrfzzb, DrwIn);
            Model_SqJtgrfzzb.sq_sfdm = St_ID;
            if (DrwIn == null) Bll_SqJtgrfzzb.Add(Model_SqJtgrfzzb); else Bll_SqJtgrfzzb.Update(Model_SqJtgrfzzb);
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
