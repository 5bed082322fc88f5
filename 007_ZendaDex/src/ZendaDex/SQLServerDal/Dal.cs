using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using TorbeTro.MyDataConnection;

namespace ZendaDex.SQLServerDal
{
    /// <summary>DalBase on the SQL Server database of dbconfig.ini (015 DbHelperMsSql).</summary>
    public abstract class Dal<T> : DALFactory.DalBase<T>
    {
        protected override DataTable Query(string sql, object[] values) { return DbHelperMsSql.Query(sql, Parms(values)); }

        protected override int Execute(string sql, object[] values, bool identity)
        {
            return identity ? Convert.ToInt32(DbHelperMsSql.GetSingle("", sql + ";select scope_identity()", Parms(values))) : DbHelperMsSql.ExecuteSql(sql, Parms(values));
        }

        private static SqlParameter[] Parms(object[] values) { return values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray(); }
    }
}
