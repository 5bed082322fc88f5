using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using MyZn = TorbeTro.SelteVia.ZnGeneral;

namespace ZnCfgl.YX
{
    /// <summary>
    /// 营销患者编辑
    /// </summary>
    public partial class Frm营销患者编辑 : Form
    {
        /// <summary>
        /// dt4 and _drYxHyxbb are readonly and fixed by the constructor. _drYyGhb is not readonly,
        /// so it can be reassigned after construction.
        /// </summary>
        private readonly DataTable dt4;
        private DataRow _drYyGhb;
        private readonly DataRow _drYxHyxbb;
        private MyTextBox tb_name;
        private Label label1;
        private Label txtBillTypeLabel;
        private MyTextBox tb_height;
        private Label label3;
        private Label label47;
        private MyTextBox tb_phone;
        private MyDateTimePicker mdtp_birthday;
        private Button btnCanlce;
        private Button btnConfirm;
        private Label ClientNoLabel;
        private MyTextBox tb_clientNo;
        private GroupBox gb1;
        private GroupBox gb2;
        private Label label2;
        private MyTextNumBox tb_weight;
        private Label label4;
        private MyTextBox tb_idCard;
        private Label label5;
        private MyTextBox tb_doctor;
        private Label label6;
        private Label label7;
        private MyTextBox tb_job;
        private MyTextBox tb_address;
        private Label label8;
        private Label label9;
        private MyTextBox tb_conDoctorA;
        private Label label10;
        private MyTextNumBox tb_age;
        private Label label12;
        private Button btn查询客户资料;
        private readonly string hBStateIni ="";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// All four arguments are stored before InitializeComponent runs, so a handler raised
        /// during control setup already sees them. Null rows are stored as given and are not
        /// checked here.
        /// </summary>
        public Frm营销患者编辑(string hBStateIni,DataRow drYxHyxbb, DataTable _dt4, DataRow _drYyGhb)
        {
            this.hBStateIni = hBStateIni;
            this._drYxHyxbb = drYxHyxbb;
            this.dt4 = _dt4;
            this._drYyGhb = _drYyGhb;
            InitializeComponent();
        }
        void btnCanlce_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
