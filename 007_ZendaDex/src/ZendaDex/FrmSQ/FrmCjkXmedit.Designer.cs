using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    public partial class FrmCjkXmedit : Form
    {
        public FrmCjkXmedit(DataTable Drwe, DataRow drw, string XXID)
        {
            DrwIn = drw;
            M_Drwe = Drwe;
            St_ID =XXID;
            InitializeComponent();
        }

        private readonly DataRow DrwIn;
        private readonly DataTable M_Drwe;
        private readonly string St_ID;

        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private Label label2;
        private TorbeTro.MyControl.MyComboBox cbo_ESJK;
        private Label label3;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private Label label4;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private Label label5;
        private TorbeTro.MyControl.MyComboBox myComboBox2;
        private Label label6;
        private TorbeTro.MyControl.MyComboBox myComboBox3;

        private readonly valvalio.MyClass.MyCommon M_Common = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;

        private void bt_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmCjkXmedit_Shown(object sender, EventArgs e)
        {
            cbo_ESJK.Focus();
        }
    }
}
