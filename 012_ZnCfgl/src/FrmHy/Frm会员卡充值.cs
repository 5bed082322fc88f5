/*
 * Records one top-up or one purchase on a member card, and the caller's title sets which: a title
 * containing 消费 means a purchase. ReadCard_Click looks up the card in da_hyinfo, shows the
 * holder's name and balance, and moves focus to the amount box. Confirm_Click checks the amount
 * against that loaded row, changes ye in da_hyinfo and writes the matching history row. The card
 * constructor fills in and locks the card number and reads it at once, so the user only has to
 * enter the amount.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
    public partial class Frm会员卡充值 : System.Windows.Forms.Form
    {
        #region 初始化
        /// <summary>
        /// This is set only by the card constructor; its hykh fills the card number box.
        /// </summary>
        readonly DataRow _drRow = null;
        readonly string _strTitle = "";
        /// <summary>
        /// Holds the result of the last card lookup. Confirm_Click takes the balance from its first
        /// row, so a read must come before confirming.
        /// </summary>
        private DataTable _dt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextNumBox myTextNumBox2;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private System.Windows.Forms.TextBox txt消费金额;
        private System.Windows.Forms.TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyComboBox myComboBox1;
        private System.Windows.Forms.Label label8;
        valvalio.MyClass.MyCommon znG = new valvalio.MyClass.MyCommon();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 无卡号
        /// </summary>
        /// <param name="strTitle"></param>
        public Frm会员卡充值(string strTitle)
        {
            _strTitle = strTitle;
            InitializeComponent();
        }
        /// <summary>
        /// 有卡号
        /// </summary>
        /// <param name="drRow"></param>
        /// <param name="strTitle"></param>
        public Frm会员卡充值(DataRow drRow, string strTitle)
        {
            _drRow = drRow;
            _strTitle = strTitle;
            InitializeComponent();
            myTextBox1.Text = _drRow["hykh"].ToString();
            myTextBox1.ReadOnly = true;
            // Passing this as sender makes ReadCard_Click skip the not-found message while the
            // form opens. With an unknown card, the form then shows an empty name and a balance of
            // 0.
            ReadCard_Click(this, EventArgs.Empty);
        }

        /// <summary>The card's member (da_hyinfo): name and balance; the amount is entered next.</summary>
        private void ReadCard_Click(object sender, EventArgs e)
        {
            // Each read runs a new lookup, so typing a different card number and reading again
            // replaces the earlier result.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from da_hyinfo where hykh = @kh",
                new[] { new System.Data.SqlClient.SqlParameter("@kh", myTextBox1.Text.Trim()) }) ?? new DataTable();
            myTextBox2.Text = _dt.Rows.Count > 0 ? _dt.Rows[0]["xm"].ToString() : "";
            // The balance is shown with two decimals, so 12.5 appears as 12.50; it shows 0 when no
            // member matched.
            myTextNumBox2.Text = _dt.Rows.Count > 0 ? TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(_dt.Rows[0]["ye"]).ToString("0.00") : "0";
            // For an unknown card on a user read, a message appears and focus stays where it is.
            // For a found card, and for the opening read, focus moves on to the amount.
            if (_dt.Rows.Count == 0 && sender != this) { TorbeTro.SelteVia.ZnGeneral.JbMess("会员卡号不存在！"); return; }
            butOk_Click(sender, e);
        }

        /// <summary>
        /// A top-up (会员卡充值) adds the amount to the balance and is kept in da_hycz; a purchase (会员卡消费) takes it off the
        /// balance, which must cover it, and is kept in da_hyxf.
        /// </summary>
        private void Confirm_Click(object sender, EventArgs e)
        {
            // This blocks confirming until a read has found a member.
            if (_dt == null || _dt.Rows.Count == 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("请先读取会员卡！"); return; }
            decimal dJe = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(txt消费金额.Text);
            if (dJe <= 0) { TorbeTro.SelteVia.ZnGeneral.JbMess("金额必须大于0！"); return; }
            // The mode comes from the title text alone, so any title without 消费 means a top-up.
            bool bXf = _strTitle.Contains("消费");
            // The balance is the one loaded at read time, not read again here. It serves both the
            // coverage check and the final message.
            decimal dYe = TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(_dt.Rows[0]["ye"]);
            // A purchase equal to the balance is allowed and leaves 0. With a balance of 20, a
            // purchase of 20.01 is refused but 20 is accepted.
            if (bXf && dJe > dYe) { TorbeTro.SelteVia.ZnGeneral.JbMess("会员卡余额不足！"); return; }
            var kh = new System.Data.SqlClient.SqlParameter("@kh", myTextBox1.Text.Trim());
            // coalesce treats a null balance as 0. A purchase passes a negative amount, so one
            // update statement serves both modes.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", "update da_hyinfo set ye = coalesce(ye, 0) + @je where hykh = @kh",
                new System.Data.SqlClient.SqlParameter("@je", bXf ? -dJe : dJe), kh);
            // A new @kh parameter is created here because kh already belongs to the update's
            // command.
            var p = new[] { new System.Data.SqlClient.SqlParameter("@kh", myTextBox1.Text.Trim()), new System.Data.SqlClient.SqlParameter("@je", dJe),
                new System.Data.SqlClient.SqlParameter("@rq", DateTime.Now), new System.Data.SqlClient.SqlParameter("@czy", TorbeTro.SelteVia.ZnPublicClass.StrCzy ?? ""),
                new System.Data.SqlClient.SqlParameter("@fs", myComboBox1.Text) };
            // Purchases have no fs column, so they take only the first four parameters. Top-ups
            // take all five, including the payment method chosen in myComboBox1.
            TorbeTro.MyDataConnection.DbHelperMsSql.ExecuteSql("", bXf ? "insert into da_hyxf (hykh, je, rq, czy) values (@kh, @je, @rq, @czy)"
                : "insert into da_hycz (hykh, je, rq, czy, fs) values (@kh, @je, @rq, @czy, @fs)", bXf ? new[] { p[0], p[1], p[2], p[3] } : p);
            // The new balance shown is computed from the loaded balance: 80 with a top-up of 20
            // shows 100.00.
            TorbeTro.SelteVia.ZnGeneral.JbMess((bXf ? "消费成功" : "充值成功") + "，余额 " + (dYe + (bXf ? -dJe : dJe)).ToString("0.00"));
            // OK closes the dialog, and the caller then requeries to show the stored balance.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region 退出
        private void btnColse_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 回车确认
        private void butOk_Click(object sender, EventArgs e)
        {
            // This only moves focus; nothing is saved until Confirm_Click.
            txt消费金额.Focus();
        }
        #endregion

    }
}
