/*
 * A dockable account query. A date range selects ledger entries (HZ_ZWMXB joined to HZ_ZWMAIN
 * subjects), which are kept in dtzb. It also computes per-subject totals, shown in Grid1, with
 * income, expense and balance sums in label1. ShowMx then filters dtzb by Grid1's current subject
 * for Grid2, so the query must run before any detail view.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using valvalio.MyContral;

namespace valvalio.frm
{
    public partial class FrmZwcx : DockContent
    {
        private readonly MyCommon myCommon = new MyCommon();
        private readonly DataTable dt1 = new DataTable();
        private readonly DataTable dtzb = new DataTable();
        private DataTable dt3 = new DataTable();
        private DataTable dt3m = new DataTable();

        /// <summary>
        /// The income and expense totals from the last query.
        /// </summary>
        private decimal _fl;
        private decimal _fl1;

        private BraraRen.MyContral.MyDataGridView Grid1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private BraraRen.MyContral.MyDataGridView Grid2;
        private valvalio.MyContral.Mydatetime02 mydatetime1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 功能：构造
        /// </summary>
        public FrmZwcx()
        {
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Totals per subject in the date range (Grid1), and 收入/支出/结余.</summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // RunQzrq is split on a comma into a start and an end. A null value, or one without a
            // comma, falls back to the widest fixed range. The end gets 23:59:59 added so that
            // entries made during the last day are included.
            string[] q = (mydatetime1.RunQzrq ?? "").Split(',');
            var p = new[] { new System.Data.SqlClient.SqlParameter("@d1", q.Length > 1 ? q[0] : "1900-01-01"), new System.Data.SqlClient.SqlParameter("@d2", q.Length > 1 ? q[1] + " 23:59:59" : "9999-12-31") };
            // Clear followed by Merge refills the readonly tables in place, so Grid1 and ShowMx
            // keep working on the same objects.
            dtzb.Clear();
            dtzb.Merge(TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select b.*, a.kmmc from HZ_ZWMXB b join HZ_ZWMAIN a on b.kmid=a.id where b.rq>=@d1 and b.rq<=@d2 order by b.rq", new[] { new System.Data.SqlClient.SqlParameter("@d1", p[0].Value), new System.Data.SqlClient.SqlParameter("@d2", p[1].Value) }));
            dt1.Clear();
            dt1.Merge(TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select a.id, a.kmlb, a.kmmc, sum(b.je) as je from HZ_ZWMAIN a join HZ_ZWMXB b on b.kmid=a.id where b.rq>=@d1 and b.rq<=@d2 group by a.id, a.kmlb, a.kmmc order by a.kmlb, a.kmmc", p));
            Grid1.DataSource = dt1;
            _fl = _fl1 = 0;
            // Rows whose kmlb is exactly 收入 count as income, and every other kind counts as
            // expense. For example, 收入 500 and 支出 200 give 结余 300.
            foreach (DataRow dr in dt1.Rows)
                if (dr["kmlb"].ToString() == "收入") _fl += ZnGeneral.GetValueDecimal(dr["je"]);
                else _fl1 += ZnGeneral.GetValueDecimal(dr["je"]);
            label1.Text = string.Format("收入：{0}  支出：{1}  结余：{2}", _fl, _fl1, _fl - _fl1);
            ShowMx();
        }

        /// <summary>The entries of the chosen subject (Grid2).</summary>
        private void ShowMx()
        {
            // With no current row, the filter 1=0 gives an empty table. Otherwise only that
            // subject's entries are copied into dt3, sorted by date.
            dt3 = new DataView(dtzb, Grid1.CurrentRow == null ? "1=0" : "kmid=" + Grid1.CurrentRow.Cells["id"].Value, "rq", DataViewRowState.CurrentRows).ToTable();
            Grid2.DataSource = dt3;
        }
    }
}
