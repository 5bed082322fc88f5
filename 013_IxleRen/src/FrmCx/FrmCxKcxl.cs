/*
 * Computes each drug's stock balance over a month or a year from the movement view query_rcfzcx.
 * QueryData takes the year from comboBox1 and the month from comboBox2 to build a [a, b) window.
 * It then groups the movements by ypbm with conditional sums and binds the summary to
 * _bindingSource. ShowMx reads the current summary row, fetches all of that drug's movements and
 * splits them by lx into three tables. It shows those tables in a modal FrmCxMx. _dataTable1 holds
 * the summary, while _dataTable2 and _dataTable3 keep the issues and the other movements of the
 * drug opened last.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    /// <summary>
    /// 库存余额查询
    /// </summary>
    public partial class FrmCxKcxl : DockContent
    {
        /// <summary>
        /// The per-drug summary of the last query, also counted into _rowCount.
        /// </summary>
        private System.Data.DataTable _dataTable1;
        /// <summary>
        /// The 出库 rows of the drug last opened by ShowMx.
        /// </summary>
        private System.Data.DataTable _dataTable2;
        /// <summary>
        /// The rows of the drug last opened whose lx is neither 入库 nor 出库.
        /// </summary>
        private System.Data.DataTable _dataTable3;
        private const string _strTableName = "query_rcfzcx";
        readonly MyCommon _myCommon = new MyCommon();
        readonly BindingSource _bindingSource = new BindingSource();
        readonly string _value3 = "";
        readonly string _value1 = string.Empty;
        readonly string _value2 = "";
        private string _filter = string.Empty;
        private string _strWhere;
        private string _strSql;
        private int _rowCount;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private BraraRen.MyContral.TTextBoxEx txtSearch;
        private Label label1;
        private valvalio.MyContral.Mydatetime02 mydatetime;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private Label label2;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label3;
        private Label label4;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private TorbeTro.MyControl.MyComboBox comboBox3;
        private IContainer components = null;

        /// <summary>
        /// All three arguments are lower-cased here, so each must be non-null; calling ToLower on
        /// null throws NullReferenceException.
        /// </summary>
        public FrmCxKcxl(string value1, string value2, string value3)
        {
            _value2 = value2.ToLower();
            _value3 = value3.ToLower();
            _value1 = value1.ToLower();
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("100608");
        }

        /// <summary>
        /// 查询: for each drug whose code or name hold the text, the balance of the month (or year) chosen from the
        /// movements of query_rcfzcx: 期初 (before it), 入库 and 出库 in it, 结存 at its end.
        /// </summary>
        private void QueryData(object sender, EventArgs e)
        {
            // The year falls back to the current one when the value is below 2000. SelectedIndex
            // 0, or -1 when nothing is selected, selects the whole year; index k selects month k.
            // An index above 12 would make the DateTime constructor throw.
            int y = ZnGeneral.GetValueInt(comboBox1.Text), m = comboBox2.SelectedIndex;
            // For example, "2023" with index 3 gives a = 2023-03-01 and b = 2023-04-01. With index
            // 0 it gives a = 2023-01-01 and b = 2024-01-01.
            DateTime a = new DateTime(y < 2000 ? DateTime.Today.Year : y, m < 1 ? 1 : m, 1), b = m < 1 ? a.AddYears(1) : a.AddMonths(1);
            _strWhere = "(ypbm like @t or ypmc like @t)";
            // qcsl is the net of all movements before a, and rksl and cksl sum only the rows
            // within [a, b). jcsl is the net before b, so jcsl equals qcsl + rksl - cksl for every
            // drug. max() picks one name, spec and unit per code. "order by 2" sorts by ypmc.
            _strSql = "select ypbm, max(ypmc) as ypmc, max(gg) as gg, max(dw) as dw, sum(case when rq<@a then rksl-cksl else 0 end) as qcsl, " +
                "sum(case when rq>=@a and rq<@b then rksl else 0 end) as rksl, sum(case when rq>=@a and rq<@b then cksl else 0 end) as cksl, " +
                "sum(case when rq<@b then rksl-cksl else 0 end) as jcsl from " + _strTableName + " where " + _strWhere + " group by ypbm order by 2";
            // The search text is wrapped in % for LIKE. An empty box gives "%%", which matches
            // every non-null code or name.
            _dataTable1 = IxleRen.YkClass.YkStock.Query(_strTableName, _strSql, IxleRen.YkClass.YkStock.P("@t", "%" + txtSearch.Text.Trim() + "%"), IxleRen.YkClass.YkStock.P("@a", a), IxleRen.YkClass.YkStock.P("@b", b));
            _rowCount = _dataTable1.Rows.Count;
            _bindingSource.DataSource = _dataTable1;
            label2.Text = a.ToString("yyyy-MM-dd") + " 至 " + b.AddDays(-1).ToString("yyyy-MM-dd") + "　共 " + _rowCount + " 种";
        }

        /// <summary>A drug double-clicked: its receipts, issues and adjustments in FrmCxMx.</summary>
        private void ShowMx(object sender, EventArgs e)
        {
            // Nothing happens when there is no current row or the current item is not a
            // DataRowView.
            if (!(_bindingSource.Current is DataRowView v)) return;
            // Fetches the drug's movements over all dates, not just the queried window, ordered by
            // date.
            DataTable all = IxleRen.YkClass.YkStock.Query(_strTableName, "select * from " + _strTableName + " where ypbm=@bm order by rq", IxleRen.YkClass.YkStock.P("@bm", v["ypbm"].ToString()));
            // Clone copies only the schema. This gives the three tables matching columns, so
            // ImportRow can copy rows into them.
            _dataTable2 = all.Clone();
            _dataTable3 = all.Clone();
            DataTable rk = all.Clone();
            // lx 入库 goes to rk and 出库 goes to _dataTable2. Any other value, such as an adjustment,
            // goes to _dataTable3.
            foreach (DataRow r in all.Rows) (r["lx"].ToString() == "入库" ? rk : r["lx"].ToString() == "出库" ? _dataTable2 : _dataTable3).ImportRow(r);
            // The first title heads the dialog. The next three name the tabs in the same order as
            // the three tables. The using block disposes the dialog once ShowDialog returns.
            using (var f = new FrmCxMx(rk, _dataTable2, _dataTable3, new[] { v["ypmc"] + " " + v["gg"], "入库", "出库", "调整" })) f.ShowDialog(this);
        }
        /// <summary>
        /// Runs obvozo.Startup once, before the first use of this type.
        /// </summary>
        static FrmCxKcxl()
        {
            obvozo.Startup();
        }
    }
}
