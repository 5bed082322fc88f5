using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using TorbeTro.MyDataConnection;

namespace ZendaDex.AccessDal
{
    /// <summary>DalBase on the Access file of dbconfig.ini (DbHelperOleDb's connection; values bind in order).</summary>
    public abstract class Dal<T> : DALFactory.DalBase<T>
    {
        protected override DataTable Query(string sql, object[] values)
        {
            return Run(sql, values, c => { var dt = new DataTable(); dt.Load(c.ExecuteReader()); return dt; });
        }

        /// <summary>Jet runs one statement a command: the new id is asked for after the insert on the same connection.</summary>
        protected override int Execute(string sql, object[] values, bool identity)
        {
            return Run(sql, values, c =>
            {
                int n = c.ExecuteNonQuery();
                if (!identity) return n;
                c.Parameters.Clear();
                c.CommandText = "select @@IDENTITY";
                return Convert.ToInt32(c.ExecuteScalar());
            });
        }

        private static TR Run<TR>(string sql, object[] values, Func<OleDbCommand, TR> f)
        {
            using (var con = new OleDbConnection(DbHelperOleDb._constring))
            using (var cmd = new OleDbCommand(sql, con))
            {
                cmd.Parameters.AddRange(values.Select((v, i) => new OleDbParameter("@p" + i, v ?? DBNull.Value)).ToArray());
                con.Open();
                return f(cmd);
            }
        }
    }
}
