/*
 * Shows an admission registration form prefilled from the DataRow passed to the constructor and,
 * on confirmation, hands a new row to _mi.JxRyAdd. Load copies columns of that row into the mostly
 * read-only fields and sets default choices in the combos. The register button checks two required
 * fields, builds the row and closes with DialogResult.OK only when JxRyAdd returns true, while the
 * return button closes with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SelraNia.MyClass;

namespace SelraNia.FrmZy
{
    public partial class FrmJxRyAe : Form
    {
        private readonly DataRow _dr;
        private readonly MyIclass _mi = new MyIclass();

        public FrmJxRyAe(DataRow dr)
        {
            _dr = dr;
            InitializeComponent();
        }

        private void FrmJxRyAe_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("农合入院登记 --- 姓名：{0} 住院号：{1} 床位号：{2}", _dr["xx_xm"], _dr["ZYH"], _dr["xx_cwh"]);
            this.T人员编号.Text = _dr["GRBH"].ToString().Trim();
            this.T住院号.Text = _dr["ZYH"].ToString().Trim();
            this.T入院日期.Text = ZnGeneral.GetDateTimeToString(_dr["RYRQ"].ToString(), 10);
            this.T经治医生.Text = "";
            this.T入院诊断.Text = _dr["xx_mjzzd"].ToString().Trim();
            this.T疾病代码.Text = _dr["JBDM"].ToString().Trim();
            // Index 2 is "3 一般"; the other three combos default to index 1, which is "2 否".
            this.T来院状态.Text = this.T来院状态.GetItemText(this.T来院状态.Items[2]);
            this.T是否意外伤害.Text = this.T是否意外伤害.GetItemText(this.T是否意外伤害.Items[1]);
            this.T未办理转院手续.Text = this.T未办理转院手续.GetItemText(this.T未办理转院手续.Items[1]);
            this.T是否外出检查.Text = this.T是否外出检查.GetItemText(this.T是否外出检查.Items[1]);
        }

        private void B农合住院登记_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.T人员编号.Text.Trim()))
            {
                ZnGeneral.JbMess("人员编号不能为空!");
                this.T人员编号.Focus();
                return;
            }
            if (string.IsNullOrEmpty(this.T住院号.Text.Trim()))
            {
                ZnGeneral.JbMess("住院号不能为空!");
                this.T住院号.Focus();
                return;
            }

            // The filter 1=2 matches no rows, so the table carries only the JX_NHMAIN columns and
            // NewRow gets that schema.
            var dtb = MySql.GetDataTable("*", "JX_NHMAIN", "1=2");
            var dr = dtb.NewRow();
            dr["GRBH"] = this.T人员编号.Text.Trim();
            dr["JBDM"] = this.T疾病代码.Text.Trim();
            // Items read "code label", so only the part before the first space is stored, e.g. "3
            // 一般" gives "3".
            dr["LYZT"] = this.T来院状态.Text.Trim().Split(' ')[0];
            dr["ZYH"] = this.T住院号.Text.Trim();
            dr["RYRQ"] = this.T入院日期.Text.Trim();
            dr["JZYS"] = this.T经治医生.Text.Trim();
            dr["ISYWSH"] = this.T是否意外伤害.Text.Trim().Split(' ')[0];
            dr["WBLZYSX"] = this.T未办理转院手续.Text.Trim().Split(' ')[0];
            dr["ISWCJC"] = this.T是否外出检查.Text.Trim().Split(' ')[0];

            // On false the form stays open with the user's entries intact.
            if (!this._mi.JxRyAdd(dr)) return;
            ZnGeneral.JbMess("住院登记成功!");
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
