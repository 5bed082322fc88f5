using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using valvalio.MyClass;
using Configuration.Models;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace ZnCfgl.FrmQuery
{
    public partial class CfglQueryCls
    {
        /// <summary>
        /// Loaded once per instance from Cf_DictFym; every form that creates a CfglQueryCls runs
        /// this query again.
        /// </summary>
        private readonly DataTable fymTable;
        private readonly MyCommon myCommon = new MyCommon();
        private const int FymWith = 75;
        private readonly Cfgl cfgl = new Cfgl();
        public CfglQueryCls()
        {
            // Runs in the constructor, so creating the object hits the database, and a failing
            // query throws out of construction.
            fymTable = RunSqlCommon.GetDataTableSql("select * from Cf_DictFym");
        }

        /// <summary>Start and end of a range control's RunQzrq ("yyyy-MM-dd,yyyy-MM-dd"); today while nothing is chosen.</summary>
        public DateTime[] GetQzrq(string strQzrq)
        {
            string[] s = (strQzrq ?? "").Split(',');
            return s.Length < 2 ? new[] { DateTime.Today, DateTime.Today } : new[] { ZnGeneral.GetValueDateTime(s[0]).Date, ZnGeneral.GetValueDateTime(s[1]).Date };
        }

        /// <summary>The prescriptions (cf_cfmxbx) written from d1 to the end of d2; bSf: only those charged.</summary>
        public DataTable GetCf(DateTime d1, DateTime d2, bool bSf)
        {
            return RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where CF_CFRQ >= @d1 and CF_CFRQ < @d2 and (@sf = 0 or CF_ZT = N'已收费') order by ID",
                new[] { new SqlParameter("@d1", d1), new SqlParameter("@d2", d2.AddDays(1)), new SqlParameter("@sf", bSf ? 1 : 0) }) ?? new DataTable();
        }

        /// <summary>
        /// The item lines of the prescriptions, one row each with its prescription's number, date, patient, department,
        /// doctor and state; strLx: the kinds kept ("检查,检验", empty: all).
        /// </summary>
        public DataTable GetItems(DataTable dtCf, string strLx)
        {
            DataTable dt = cfgl.GetCfqNew();
            string[] head = { "ID", "CF_CFH", "CF_CFRQ", "CF_XM", "CF_KS", "CF_YS", "CF_ZT" };
            for (int i = 0; i < head.Length; i++) dt.Columns.Add(head[i], i == 0 ? typeof(int) : i == 2 ? typeof(DateTime) : typeof(string)).SetOrdinal(i);
            string[] kinds = (strLx ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (DataRow drCf in dtCf.Rows)
                foreach (DataRow dr in cfgl.GetCfq(drCf["CF_CFQX"]).Rows)
                {
                    if (kinds.Length > 0 && !kinds.Contains(dr["LX"].ToString())) continue;
                    DataRow n = dt.NewRow();
                    foreach (DataColumn dc in dr.Table.Columns) n[dc.ColumnName] = dr[dc];
                    foreach (string c in head) n[c] = drCf[c];
                    dt.Rows.Add(n);
                }
            return dt;
        }

        /// <summary>
        /// Fees by group: one row per value of strGroup (a date column counts by day), one column per fee (the names of
        /// Cf_DictFym first, then any other fee met), 合计 last; the first column is named strCaption.
        /// </summary>
        public DataTable GetFyTotal(DataTable dtCf, string strGroup, string strCaption)
        {
            var dt = new DataTable("FYTJ");
            dt.Columns.Add(strCaption);
            if (fymTable != null) foreach (DataRow dr in fymTable.Rows) if (!dt.Columns.Contains(dr["mc"].ToString())) dt.Columns.Add(dr["mc"].ToString(), typeof(decimal));
            foreach (DataRow drCf in dtCf.Rows)
            {
                object o = drCf[strGroup];
                string strKey = o is DateTime d ? d.ToString("yyyy-MM-dd") : o.ToString();
                DataRow drT = dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[0].ToString() == strKey) ?? dt.Rows.Add(strKey);
                DataTable dtFy = cfgl.GetFybNew();
                myCommon.StringToDataTable(drCf["CF_FYB"], dtFy, false);
                foreach (DataRow drFy in dtFy.Rows)
                {
                    string strMc = drFy["YP_MC"].ToString();
                    if (!dt.Columns.Contains(strMc)) dt.Columns.Add(strMc, typeof(decimal));
                    drT[strMc] = ZnGeneral.GetValueDecimal(drT[strMc]) + ZnGeneral.GetValueDecimal(drFy["FY_JE"]);
                }
            }
            dt.Columns.Add("合计", typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                decimal dHj = 0;
                for (int i = 1; i < dt.Columns.Count - 1; i++) { dHj += ZnGeneral.GetValueDecimal(dr[i]); if (dr[i] == DBNull.Value) dr[i] = 0m; }
                dr["合计"] = dHj;
            }
            return dt;
        }

        /// <summary>Shows a fee table in a statistics grid, the fee columns FymWith wide.</summary>
        public void ShowFyTotal(DataGridView dgv, DataTable dt)
        {
            dgv.AutoGenerateColumns = true;
            dgv.DataSource = dt;
            for (int i = 1; i < dgv.Columns.Count; i++) dgv.Columns[i].Width = FymWith;
        }

        /// <summary>A line "合计 N 条，金额 X" of the rows of a table (X the sum of its column strJe when it has one).</summary>
        public static string GetTotal(DataTable dt, string strJe)
        {
            if (dt == null) return "";
            decimal d = dt.Columns.Contains(strJe) ? dt.Rows.Cast<DataRow>().Sum(r => ZnGeneral.GetValueDecimal(r[strJe])) : 0;
            return "合计 " + dt.Rows.Count + " 条" + (dt.Columns.Contains(strJe) ? "，金额 " + d.ToString("0.00") : "");
        }

        /// <summary>
        /// The inpatient fee lines (zy_cfq, their admission zy_fzxxb, the patient tb_blfzxx1) executed from d1 to d2:
        /// date, admission number, name, department, doctor, category (lx, else xy_cd), item, quantity, price, amount.
        /// </summary>
        public DataTable GetZyFy(DateTime d1, DateTime d2)
        {
            return RunSqlCommon.GetDataTableSql("select substring(c.zy_zxsj, 1, 10) as rq, f.zy_zyh as zyh, b.xx_xm as xm, coalesce(c.ks, b.xx_ks) as ks, f.zzys as ys, " +
                "coalesce(c.lx, c.xy_cd) as lb, c.ypmc as xmmc, c.xy_xdwl as sl, c.xy_sj as dj, c.xy_se as je from zy_cfq c join zy_fzxxb f on f.id = c.glid " +
                "left join tb_blfzxx1 b on b.xx_zyh = f.zy_zyh where substring(c.zy_zxsj, 1, 10) >= @d1 and substring(c.zy_zxsj, 1, 10) <= @d2 order by c.zy_zxsj",
                new[] { new SqlParameter("@d1", d1.ToString("yyyy-MM-dd")), new SqlParameter("@d2", d2.ToString("yyyy-MM-dd")) }) ?? new DataTable();
        }

        /// <summary>A cross table: one row per value of strRow (named strCaption), one column per value of strCol with the sums of strVal, 合计 last.</summary>
        public static DataTable Pivot(DataTable dtSrc, string strRow, string strCol, string strVal, string strCaption)
        {
            var dt = new DataTable("PIVOT");
            dt.Columns.Add(strCaption);
            foreach (DataRow dr in dtSrc.Rows)
            {
                string strC = dr[strCol].ToString().Length == 0 ? "其他" : dr[strCol].ToString();
                if (!dt.Columns.Contains(strC)) dt.Columns.Add(strC, typeof(decimal));
                DataRow drT = dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[0].ToString() == dr[strRow].ToString()) ?? dt.Rows.Add(dr[strRow].ToString());
                drT[strC] = ZnGeneral.GetValueDecimal(drT[strC]) + ZnGeneral.GetValueDecimal(dr[strVal]);
            }
            dt.Columns.Add("合计", typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                decimal d = 0;
                for (int i = 1; i < dt.Columns.Count - 1; i++) { if (dr[i] == DBNull.Value) dr[i] = 0m; d += (decimal)dr[i]; }
                dr["合计"] = d;
            }
            return dt;
        }
    }
}
