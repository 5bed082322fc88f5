using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;

namespace ZenriRix.Cls
{
    /// <summary>Inpatient lists: rows of a table or query view in a date range ("d1,d2", null: all dates), of one patient when strZyh is given.</summary>
    internal static class ZyQuery
    {
        internal static DataTable Query(string strTable, string strDateField, string strQzrq, string strZyh)
        {
            return Query(strTable, strDateField, strQzrq, strZyh, "");
        }

        internal static DataTable Query(string strTable, string strDateField, string strQzrq, string strZyh, string strOrder)
        {
            var ps = new List<SqlParameter>();
            string where = "1=1";
            string[] q = (strQzrq ?? "").Split(',');
            if (q.Length > 1)
            {
                where += " and " + strDateField + ">=@d1 and " + strDateField + "<=@d2";
                ps.Add(new SqlParameter("@d1", DateTime.Parse(q[0])));
                ps.Add(new SqlParameter("@d2", DateTime.Parse(q[1]).AddDays(1).AddSeconds(-1)));
            }
            if (!string.IsNullOrEmpty(strZyh))
            {
                where += " and zyh=@zyh";
                ps.Add(new SqlParameter("@zyh", strZyh));
            }
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from " + strTable + " where " + where + (strOrder.Length > 0 ? " order by " + strOrder : ""), ps.ToArray());
            dt.TableName = strTable;
            return dt;
        }

        /// <summary>A patient's list of the kind strType (预交款, 收费明细, 医嘱日期, 费用名, 收费项目汇总, 明细拆零, 汇总拆零).</summary>
        internal static DataTable Report(string strType, string strZyh)
        {
            string sql = strType == "预交款" ? "select * from zy_yjk where zyh=@zyh order by rq"
                : strType == "医嘱日期" ? "select * from zy_yz where zyh=@zyh order by kssj"
                : strType == "收费明细" || strType == "明细拆零" ? "select * from zy_fymx where zyh=@zyh order by rq"
                : "select xmmc, dw, dj, sum(sl) as sl, sum(je) as je from zy_fymx where zyh=@zyh group by xmmc, dw, dj order by xmmc";
            return RunSqlCommon.GetDataTableSql(sql, new[] { new SqlParameter("@zyh", strZyh ?? "") });
        }

        /// <summary>The picked range of two pickers as "d1,d2".</summary>
        internal static string Qzrq(DateTimePicker d1, DateTimePicker d2)
        {
            return d1.Value.ToString("yyyy-MM-dd") + "," + d2.Value.ToString("yyyy-MM-dd");
        }
    }
}
