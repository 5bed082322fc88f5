/*
 * Sets retail prices in bulk from purchase prices for the drug table passed in by the browse form.
 * The markup percent, the number of decimals and the categories come from the controls. Each row
 * that qualifies gets a new lsj and is written at once. The number of written rows is then
 * reported, and the form returns OK so the caller reloads.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;

#endregion

namespace IxleRen.Frm
{
    public partial class FrmYpinfoAutoPj : Form
    {
        private TorbeTro.MyControl.MyTextNumBox num1;
        private Label label1;
        private Label label2;
        private CheckBox chk1;
        private TorbeTro.MyControl.MyTextNumBox num2;
        private Label label3;
        private Label label4;
        private CheckBox chk2;
        private Label label5;
        private Label label6;
        private CheckBox chk3;
        private CheckBox chk4;
        private CheckBox chk5;
        private Label label7;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyPanel panel2;
        private TorbeTro.MyControl.MyButtonPelmenia btnOk;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private CheckBox chk6;
        private readonly string _code = "";
        /// <summary>
        /// This is the caller's table itself, so the rows changed here are the caller's rows.
        /// </summary>
        private readonly DataTable _table = new DataTable();
        private IContainer components = null;

        public FrmYpinfoAutoPj(string code, DataTable dt)
        {
            _table = dt;
            _code = code;
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 确定: the retail price of each listed drug of a checked category becomes its purchase price plus the markup (%),
        /// rounded to the decimals given; chk6 unchecked leaves drugs that already have a retail price alone.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            decimal rate = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(num1.Text);
            // The number of decimals is clamped to 0..4: 6 becomes 4, and -1 becomes 0.
            int dec = Math.Min(4, Math.Max(0, TorbeTro.SelteVia.ZnGeneral.GetValueInt(num2.Text)));
            var kinds = new System.Collections.Generic.List<string>();
            // Categories are matched against the checkboxes' captions. chk6 is not a category; it
            // is the switch for overwriting prices that already exist.
            foreach (var c in new[] { chk1, chk2, chk3, chk4, chk5 }) if (c.Checked) kinds.Add(c.Text);
            int n = 0;
            foreach (DataRow dr in _table.Select())
            {
                decimal jj = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["jj"]);
                // && binds tighter than ||, so a row is skipped when jj is zero or less, when its
                // category is not checked (an empty lb counts as 西药), or when chk6 is off and lsj
                // is already above zero.
                if (jj <= 0 || !kinds.Contains(dr["lb"].ToString() == "" ? "西药" : dr["lb"].ToString()) || !chk6.Checked && TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["lsj"]) > 0) continue;
                // Example: jj 10 with markup 15 and 2 decimals gives 10 × 1.15 = 11.50. Math.Round
                // on a decimal rounds a midpoint to even, so 2.345 at 2 decimals becomes 2.34.
                dr["lsj"] = Math.Round(jj * (1 + rate / 100), dec);
                TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
                // n counts the rows written, not the rows examined.
                n++;
            }
            TorbeTro.SelteVia.ZnGeneral.JbMess("已设置 " + n + " 种药品的零售价。");
            DialogResult = DialogResult.OK;
        }
    }
}
