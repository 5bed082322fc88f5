/*
 * A dialog that adds or changes one patient of a marketer in YX_FZXXB. The constructor picks the
 * row to edit from dt4 and fills ten boxes through the parallel Boxes and _columns arrays. It may
 * also prefill name, age and doctor from a registration row, and the user can pick a registration
 * through RegistrationForm. Confirm copies the boxes back, links the patient to the marketer's id,
 * and inserts or updates the row.
 */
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
        /// Patient table: the live list for 新增, a one-row copy for 修改.
        /// </summary>
        private readonly DataTable dt4;
        /// <summary>
        /// Registration row that prefills the boxes; replaced when the user picks one.
        /// </summary>
        private DataRow _drYyGhb;
        /// <summary>
        /// Marketer row: its id becomes the patient's hyid, and its xm appears in the title.
        /// </summary>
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
        public Frm营销患者编辑(string hBStateIni,DataRow drYxHyxbb, DataTable _dt4, DataRow _drYyGhb)
        {
            this.hBStateIni = hBStateIni;
            this._drYxHyxbb = drYxHyxbb;
            this.dt4 = _dt4;
            this._drYyGhb = _drYyGhb;
            InitializeComponent();
            Text = "营销患者" + hBStateIni + " - " + _drYxHyxbb["xm"];
            // For 修改, dt4 must hold at least one row; Rows[0] is the one edited.
            _drHz = hBStateIni == "新增" ? dt4.NewRow() : dt4.Rows[0];
            Control[] boxes = Boxes();
            for (int i = 0; i < boxes.Length; i++) boxes[i].Text = _drHz[_columns[i]].ToString();
            if (_drHz["csrq"] != DBNull.Value) mdtp_birthday.Value = (DateTime)_drHz["csrq"];
            // A registration overwrites only the name, age and doctor boxes.
            if (_drYyGhb != null) SetRegistration(_drYyGhb);
        }

        /// <summary>The patient's row of YX_FZXXB: a new row of dt4, or the one row dt4 holds to change.</summary>
        private readonly DataRow _drHz;

        /// <summary>YX_FZXXB column of each box, in Boxes() order.</summary>
        private readonly string[] _columns = { "kh", "xm", "nl", "dh", "sfzh", "sg", "tz", "zy", "dz", "ys" };

        private Control[] Boxes()
        {
            // The order must match _columns index by index: tb_height is sg and tb_weight is tz.
            return new Control[] { tb_clientNo, tb_name, tb_age, tb_phone, tb_idCard, tb_height, tb_weight, tb_job, tb_address, tb_doctor };
        }

        private void SetRegistration(DataRow dr)
        {
            tb_name.Text = dr["xm"].ToString();
            // The age is normalized through GetValueInt before it is shown.
            tb_age.Text = ZnGeneral.GetValueInt(dr["nl"]).ToString();
            tb_doctor.Text = dr["ys"].ToString();
        }

        /// <summary>挂号病人: the patient taken from a registration chosen in 待挂号.</summary>
        private void FromRegistration_Click(object sender, EventArgs e)
        {
            // When RegistrationForm returns OK, it has already written the registration's new
            // state (待诊 or 挂单) to the database.
            using (var frm = new ZnCfgl.Forms.RegistrationForm())
                if (frm.ShowDialog(this) == DialogResult.OK && frm.RegistrationRowProperty != null)
                {
                    _drYyGhb = frm.RegistrationRowProperty;
                    SetRegistration(_drYyGhb);
                }
        }

        /// <summary>Saves the patient under the marketer (a name is required): a new one is added, a changed one written back.</summary>
        void btnConfirm_Click(object sender, EventArgs e)
        {
            if (tb_name.Text.Trim().Length == 0) { ZnGeneral.JbMess("姓名不能为空！"); return; }
            Control[] boxes = Boxes();
            for (int i = 0; i < boxes.Length; i++)
                _drHz[_columns[i]] = _columns[i] == "nl" ? (object)ZnGeneral.GetValueInt(boxes[i].Text) : _columns[i] == "tz" ? (object)ZnGeneral.GetValueDecimal(boxes[i].Text) : boxes[i].Text.Trim();
            _drHz["hyid"] = _drYxHyxbb["id"];
            // Only the date part of the birth date is kept.
            _drHz["csrq"] = mdtp_birthday.Value.Date;
            if (hBStateIni == "新增")
            {
                // Only a new patient is stamped with the current time as its registration date; a
                // change keeps the existing rq.
                _drHz["rq"] = DateTime.Now;
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(_drHz);
                // The row is inserted first, then added to the table the browse screen passed in.
                dt4.Rows.Add(_drHz);
            }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(_drHz);
            DialogResult = DialogResult.OK;
        }
        void btnCanlce_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
