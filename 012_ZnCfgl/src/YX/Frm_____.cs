using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using MyZn = TorbeTro.SelteVia.ZnGeneral;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace ZnCfgl.YX
{
    /// <summary>
    /// 营销员编辑
    /// </summary>
    public partial class Frm营销员编辑 : Form
    {
        private readonly DataTable _dt;
        /// <summary>
        /// _dtList is the only table field that is not readonly, so unlike _dt it can be reassigned
        /// after construction.
        /// </summary>
        private DataTable _dtList;
        /// <summary>
        /// A single MyCommon instance is created with each form and never replaced, because the
        /// field is readonly.
        /// </summary>
        private readonly MyCommon my = new MyCommon();
        private readonly DataRow _dr;
        //显示状态
        private readonly string hBStateIni = "";
        
        MyTextBox txtName;
        Label lblName;
        Label label1419;
        Label label2524;
        Label label4865;
        Label label8838;
        MyTextBox tb_contactPhone;
        MyTextBox tb_remark;
        Label label3403;
        Label label1946;
        MyTextBox tb_todayPtCount;
        MyTextBox tb_planPay;
        MyTextBox tb_deptName;
        MyComboBox cb_sex;
        MyComboBox cb_no;
        MyComboBox cb_state;
        MyDateTimePicker mdtp_brth;
        private Button btnCanlce;
        private Button btnConfirm;
        private Label label1;
        private MyTextBox tb_term;
        private MyTextBox myTextBox1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private MyComboBox myComboBox1;
        private MyComboBox myComboBox2;
        private MyDateTimePicker myDateTimePicker1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The state text, row and table are stored before InitializeComponent, so control setup
        /// can already read them. Null is passed through unchecked.
        /// </summary>
        public Frm营销员编辑(string hBStateIni, DataRow dr, DataTable _dt)
        {
            this.hBStateIni = hBStateIni;
            this._dr = dr;
            this._dt = _dt;
            InitializeComponent();
        }
        void btnCanlce_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
