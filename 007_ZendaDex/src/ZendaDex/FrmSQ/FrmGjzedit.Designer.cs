using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    public partial class FrmGjzEdit : Form
    {
        public FrmGjzEdit(DataTable Drwe, DataRow drw, string XXID, DataRow drw1, string Rdsj)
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
        private Label label2;
        private Label label3;
        private Label label4;
        private TorbeTro.MyControl.MyDateTimePicker myDateTimePicker1;
        private TextBox textBox1;
        private TextBox textBox2;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Label label5;
        private TextBox textBox3;
        private Label label6;
        private TextBox textBox4;
        private TorbeTro.MyControl.MyButtonPelmenia bt_Find5;

        private readonly ZendaDex.Logic.CorrectionService Bll_SqJtgrgjzb = new ZendaDex.Logic.CorrectionService();
        private readonly App.Model.FamilyMemberFollowUp Model_SqJtgrgjzb = new App.Model.FamilyMemberFollowUp();
        private readonly valvalio.MyClass.MyCommon M_Common = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;

        private void txt_Sfzh_GotFocus(object sender, EventArgs e)
        {
            myDateTimePicker1.Focus();
        }

        private void bt_Find5_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.GetHelp(44);
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            SqBind.Show(this, DrwIn);
        }

        /// <summary>Saves the form into the person's record (new when no row was given).</summary>
        private void SaveRecord(object sender, EventArgs e)
        {
            SqBind.Fill(this, Model_SqJtgrgjzb, DrwIn);
            Model_SqJtgrgjzb.sq_sfdm = St_ID;
            if (DrwIn == null) Bll_SqJtgrgjzb.Add(Model_SqJtgrgjzb); else Bll_SqJtgrgjzb.Update(Model_SqJtgrgjzb);
            DialogResult = DialogResult.OK;
        }

        private void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

    }
}
