using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;

namespace Configuration.Models
{
    /// <summary>Grid helpers shared by the prescription screens.</summary>
    public static class FrmClass
    {
        /// <summary>A value the grid cannot show is left as it is instead of raising the error box.</summary>
        public static void DgvDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// 良方 (template prescriptions, Cf_lfmainx) of kind strLx (中/西; empty: every kind) that are shared with the
        /// department strKs: zl_flgx names the department a template is shared with, empty for all.
        /// </summary>
        public static DataTable GetLf(string strKs, string strLx)
        {
            return RunSqlCommon.GetDataTableSql("select * from Cf_lfmainx where (@lx = '' or zl_lx = @lx) and (coalesce(zl_flgx, '') = '' or zl_flgx = @ks) order by zl_mc",
                new[] { new SqlParameter("@lx", strLx ?? ""), new SqlParameter("@ks", strKs ?? "") });
        }
    }
}
