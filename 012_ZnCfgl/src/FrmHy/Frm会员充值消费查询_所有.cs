/*
 * Shows top-ups from da_hycz and purchases from da_hyxf in one grid for a date range, filtered by
 * card number or holder name, with a total for each kind. btnQuery_Click picks one or both queries
 * by the text of comboBox1 and joins each to da_hyinfo to get the name. It then sums the amounts
 * according to the lx label each query adds. The constructor keeps the card number the caller
 * hands in as _strquery.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
    /// <summary>
    /// 会员充值消费查询_所有 的摘要说明。
    /// </summary>
    public partial class Frm会员充值消费查询_所有 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 变量
        private DataTable _dt = null;
        private BraraRen.MyContral.TTextBoxEx txtQuery;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private TorbeTro.MyControl.MyC1FlexGrid c1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyDateTime19 myDateTime191;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox3;
        private readonly BindingSource _bs = new BindingSource();
        DataTable _dtxf = new DataTable();
        /// <summary>
        /// 右键传来的查询值
        /// </summary>
        private readonly string _strquery = "";
        string _str机构类型 = "";
        string _str分店家庭ID = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数逻辑
        /// </summary>
        /// <param name="strQuery">右键传来的查询值</param>
        public Frm会员充值消费查询_所有(string strQuery)
        {
            _strquery = strQuery;
            InitializeComponent();
        }
        #endregion
        #region 关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 查询
        /// <summary>The top-ups (da_hycz) and purchases (da_hyxf) of the date range, of the cards whose number or holder holds the text.</summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The left join keeps records whose card has no member row. Their name is null, and
            // coalesce turns it into '' so the text filter can still match on the card number.
            string strSql = "select c.rq, N'充值' as lx, c.hykh, h.xm, c.je, c.fs, c.czy from da_hycz c left join da_hyinfo h on h.hykh = c.hykh where c.rq >= @d1 and c.rq < @d2 and (coalesce(c.hykh, '') like @q or coalesce(h.xm, '') like @q)";
            // The purchase query selects '' as fs, so both selects have the same seven columns in
            // the same order, as union all requires.
            string strXf = "select x.rq, N'消费' as lx, x.hykh, h.xm, x.je, '' as fs, x.czy from da_hyxf x left join da_hyinfo h on h.hykh = x.hykh where x.rq >= @d1 and x.rq < @d2 and (coalesce(x.hykh, '') like @q or coalesce(h.xm, '') like @q)";
            // The text 充值 gives top-ups only and 消费 gives purchases only. Any other text,
            // including an empty box, joins both with union all.
            strSql = comboBox1.Text == "充值" ? strSql : comboBox1.Text == "消费" ? strXf : strSql + " union all " + strXf;
            // The order by follows the union, so it sorts the combined rows by date. @d2 is
            // midnight of the day after the end date, and the SQL compares with <, so the whole
            // end day is included: a range from day 1 to day 3 covers rq from day 1 00:00 up to,
            // but not including, day 4 00:00.
            _dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(strSql + " order by rq", new[] {
                new System.Data.SqlClient.SqlParameter("@d1", myDateTime191.dateTimePicker1.Value.Date), new System.Data.SqlClient.SqlParameter("@d2", myDateTime191.dateTimePicker2.Value.Date.AddDays(1)),
                new System.Data.SqlClient.SqlParameter("@q", "%" + txtQuery.Text.Trim() + "%") }) ?? new DataTable();
            _bs.DataSource = _dt;
            c1FlexGrid1.DataSource = _bs;
            Configuration.Models.Cfgl.SetCaptions(c1FlexGrid1, "rq:日期,lx:类型,hykh:会员卡号,xm:姓名,je:金额,fs:方式,czy:操作员");
            decimal dCz = 0, dXf = 0;
            // Rows are split by the lx label the SQL added. For example, top-ups of 100 and 50 and
            // one purchase of 30 give 充值合计 150.00，消费合计 30.00.
            foreach (DataRow dr in _dt.Rows) if (dr["lx"].ToString() == "充值") dCz += TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["je"]); else dXf += TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["je"]);
            label3.Text = string.Format("充值合计 {0:0.00}，消费合计 {1:0.00}", dCz, dXf);
        }
        #endregion
    }
}
