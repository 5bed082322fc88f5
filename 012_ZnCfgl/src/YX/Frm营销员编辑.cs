/*
 * A dialog that adds or changes one marketer row of YX_HYXXB. The constructor fills eight boxes
 * from the row through the parallel Boxes and _columns arrays, sets two dates, and counts the
 * marketer's YX_FZXXB patients. Confirm validates the input, copies the boxes back in the same
 * order, and inserts or updates the row.
 */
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
        /// <summary>
        /// List table that a new row joins after it is inserted.
        /// </summary>
        private readonly DataTable _dt;
        private DataTable _dtList;
        private readonly MyCommon my = new MyCommon();
        /// <summary>
        /// Row being edited: a detached new row for 新增, otherwise a row of the list.
        /// </summary>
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
        public Frm营销员编辑(string hBStateIni, DataRow dr, DataTable _dt)
        {
            this.hBStateIni = hBStateIni;
            this._dr = dr;
            this._dt = _dt;
            InitializeComponent();
            Text = "营销员" + hBStateIni;
            Control[] boxes = Boxes();
            // Box i shows column _columns[i]; DBNull shows as empty text.
            for (int i = 0; i < boxes.Length; i++) boxes[i].Text = _dr[_columns[i]].ToString();
            if (_dr["csrq"] != DBNull.Value) mdtp_brth.Value = (DateTime)_dr["csrq"];
            if (_dr["rq"] != DBNull.Value) myDateTimePicker1.Value = (DateTime)_dr["rq"];
            // New marketers start as 在职.
            if (hBStateIni == "新增") cb_state.Text = "在职";
            // Counts every patient whose hyid is this marketer's id, with no date condition.
            _dtList = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select count(*) from YX_FZXXB where hyid = @id",
                new[] { new System.Data.SqlClient.SqlParameter("@id", TorbeTro.SelteVia.ZnGeneral.GetValueInt(_dr["id"])) });
            // A null result shows 0.
            tb_todayPtCount.Text = _dtList == null ? "0" : _dtList.Rows[0][0].ToString();
        }

        /// <summary>YX_HYXXB column of each box, in Boxes() order.</summary>
        private readonly string[] _columns = { "xm", "bh", "xb", "dh", "ks", "zt", "tcbl", "bz" };

        /// <summary>
        /// The order must match _columns index by index: index 6, tb_planPay, is tcbl. Adding a box
        /// means adding its column at the same position.
        /// </summary>
        private Control[] Boxes()
        {
            return new Control[] { txtName, cb_no, cb_sex, tb_contactPhone, tb_deptName, cb_state, tb_planPay, tb_remark };
        }

        /// <summary>Saves the marketer (a name is required, the commission rate 0-100): a new one joins the list.</summary>
        void btnConfirm_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("姓名不能为空！"); return; }
            // The rate is read through GetValueDecimal and must lie between 0 and 100 inclusive:
            // 12.5 passes, 150 is refused.
            decimal dBl = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(tb_planPay.Text);
            if (dBl < 0 || dBl > 100) { TorbeTro.SelteVia.ZnGeneral.JbMess("提成比例应在0到100之间！"); return; }
            Control[] boxes = Boxes();
            // tcbl gets the parsed decimal; every other column gets the trimmed text.
            for (int i = 0; i < boxes.Length; i++) _dr[_columns[i]] = _columns[i] == "tcbl" ? (object)dBl : boxes[i].Text.Trim();
            // Only the date part of each picker is kept.
            _dr["csrq"] = mdtp_brth.Value.Date;
            _dr["rq"] = myDateTimePicker1.Value.Date;
            // The row is inserted first, and only then added to the list table.
            if (hBStateIni == "新增") { TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(_dr); _dt.Rows.Add(_dr); }
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(_dr);
            DialogResult = DialogResult.OK;
        }
        void btnCanlce_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
