using System.Data;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;

namespace ZenriRix.Cls
{
    /// <summary>Lists of the inpatients (016's 在院农合管理 reads them).</summary>
    public class MyZyClass
    {
        /// <summary>
        /// The patients in hospital (admissions of zy_fzxxb not yet discharged, ybbs≤1, with their tb_blfzxx1 record:
        /// view QueryBlfzxxZyFzxy), or the one of an admission number; id is the admission's (zy_cfq.glid), and the
        /// writable yzx column takes the caller's mark.
        /// </summary>
        public static DataTable GetZrjl(string strZyh)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from QueryBlfzxxZyFzxy where ybbs<=1 and (@zyh='' or zy_zyh=@zyh) order by id desc",
                new[] { new SqlParameter("@zyh", strZyh ?? "") });
            dt.Columns.Add("yzx", typeof(bool));
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            return dt;
        }
    }
}
