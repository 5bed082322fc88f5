/*
 * Modal editor for a loan row of tb_bajyjlb; a null row means a new loan. Load sets a due date 30
 * days ahead and a return date of today, then fills the fields from the row when there is one. OK
 * checks 病案号 and 借阅人 and writes the fields into the given row or into a new row from
 * MyBlClass.NewRow. It stamps the operator passed in and saves, inserting only when no row was
 * given. The department button fills the 单位 box from a pick list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using valvalio.MyClass;
using System.Data.SqlClient;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using BraraRen.MyContral;
using TorbeTro;

namespace DaldeLin.FrmBagl
{
    public partial class Frm档案借阅Edit : Form
    {
        /// <summary>
        /// Null when a new loan is being entered.
        /// </summary>
        private DataRow _vSelected;

        /// <summary>
        /// Written into czy on every save, replacing whatever operator the loan had before.
        /// </summary>
        private readonly string _runCzy;

        private TorbeTro.MyControl.MyPanel myPanel1;

        private Button btnOk;

        private Button btnCancel;

        private Label label1;

        private Label label2;

        private TorbeTro.MyControl.MyTextBox txtBah;

        private TorbeTro.MyControl.MyTextBox txtXm;

        private Label label3;

        private Label label4;

        private Label label5;

        private TorbeTro.MyControl.MyTextBox txtJyr;

        private TorbeTro.MyControl.MyDateTimePicker dtpJyrq;

        private Label label6;

        private TorbeTro.MyControl.MyDateTimePicker dtpYhrq;

        private Label label7;

        private CheckBox chkGh;

        private TorbeTro.MyControl.MyDateTimePicker dtpGhrq;

        private TextBox txtdzm;

        private TorbeTro.MyControl.ButtonLabel btnLabelDz;

        private Label label8;

        private TorbeTro.MyControl.MyTextBox txtBz;

        private Label label9;

        private System.ComponentModel.IContainer components = null;

        public Frm档案借阅Edit(DataRow vSelected, string strczy)
        {
            this._vSelected = vSelected;
            this._runCzy = strczy;
            this.InitializeComponent();
        }

        /// <summary>The loan's values into the fields; a new loan is lent today and due in 30 days.</summary>
        private void Frm档案借阅Edit_Load(object sender, EventArgs e)
        {
            // Set before the null check, so a new loan gets them; an existing loan overwrites them
            // with its stored dates below.
            this.dtpYhrq.Value = DateTime.Today.AddDays(30);
            this.dtpGhrq.Value = DateTime.Today;
            if (this._vSelected == null) return;
            this.txtBah.Text = this._vSelected["bah"].ToString();
            this.txtXm.Text = this._vSelected["xm"].ToString();
            this.txtJyr.Text = this._vSelected["jyr"].ToString();
            this.txtdzm.Text = this._vSelected["dw"].ToString();
            this.txtBz.Text = this._vSelected["bz"].ToString();
            this.dtpJyrq.Value = ZnGeneral.GetValueDateTime(this._vSelected["jyrq"]);
            this.dtpYhrq.Value = ZnGeneral.GetValueDateTime(this._vSelected["yhrq"]);
            this.chkGh.Checked = ZnGeneral.GetValueBool(this._vSelected["ghbz"]);
            // The return date is read only for a returned loan; otherwise the picker keeps today.
            if (this.chkGh.Checked) this.dtpGhrq.Value = ZnGeneral.GetValueDateTime(this._vSelected["ghrq"]);
        }

        /// <summary>A borrowing department from those of the patients' records.</summary>
        private void btnLabelDz_Click(object sender, EventArgs e)
        {
            // The list holds the distinct non-null departments of the patient records; GridShow
            // gives null when nothing is chosen, and column 0 is xx_ks.
            DataRow dr = ZnGeneral.GridShow(TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select distinct xx_ks from tb_blfzxx1 where xx_ks is not null order by xx_ks"), "单位");
            if (dr != null) this.txtdzm.Text = dr[0].ToString();
        }

        /// <summary>Saves the loan (a new one into tb_bajyjlb) with the operator; 病案号 and 借阅人 are needed.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtBah.Text.Trim().Length == 0 || this.txtJyr.Text.Trim().Length == 0)
            {
                ZnGeneral.JbMess("请输入病案号和借阅人！");
                return;
            }
            // Edits go into the caller's row; without one, a new row of tb_bajyjlb is made.
            DataRow dr = this._vSelected ?? DaldeLin.FrmBl.MyBlClass.NewRow("tb_bajyjlb");
            dr["bah"] = this.txtBah.Text.Trim();
            dr["xm"] = this.txtXm.Text.Trim();
            dr["jyr"] = this.txtJyr.Text.Trim();
            dr["dw"] = this.txtdzm.Text.Trim();
            dr["bz"] = this.txtBz.Text.Trim();
            // .Date drops the time of day, so only calendar dates are stored.
            dr["jyrq"] = this.dtpJyrq.Value.Date;
            dr["yhrq"] = this.dtpYhrq.Value.Date;
            dr["ghbz"] = this.chkGh.Checked;
            // An unchecked box stores DBNull, which clears a return date saved earlier.
            dr["ghrq"] = this.chkGh.Checked ? (object)this.dtpGhrq.Value.Date : DBNull.Value;
            dr["czy"] = this._runCzy;
            // Insert only when no row was handed in, otherwise update.
            DaldeLin.FrmBl.MyBlClass.Save(dr, this._vSelected == null);
            this.DialogResult = DialogResult.OK;
        }

        private void Frm档案借阅Edit_Shown(object sender, EventArgs e)
        {
            // The department box gets focus once the form is on screen.
            this.txtdzm.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
