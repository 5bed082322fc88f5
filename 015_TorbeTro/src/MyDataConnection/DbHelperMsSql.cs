/*
 * Static helpers for running SQL Server queries and commands. The connection string is built from
 * dbconfig.ini when the class is first used. Each call then makes its own command and connection
 * through Command and disposes both before returning. Overloads without a connection string pass
 * an empty one, which Command replaces with the configured string.
 */
using System.Data;
using System.Data.SqlClient;
using TorbeTro.SelteVia;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace TorbeTro.MyDataConnection
{
    public abstract partial class DbHelperMsSql
    {
        private static string _constring;

        /// <summary>
        /// A static constructor runs once per application domain, before the class is first used.
        /// </summary>
        static DbHelperMsSql()
        {
            InitStatic();
        }

        /// <summary>Builds the connection string from dbconfig.ini (local, DataName, SaName, SaPass).</summary>
        private static void InitStatic()
        {
            _constring = string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3}",
                ZnGeneral.IniRead("dbconfig.ini", "local"), ZnGeneral.IniRead("dbconfig.ini", "DataName"),
                ZnGeneral.IniRead("dbconfig.ini", "SaName"), ZnGeneral.IniRead("dbconfig.ini", "SaPass"));
        }

        public static string ConnectionString
        {
            get { return _constring; }
        }

        public static DataTable Query(string strSql, params SqlParameter[] parms)
        {
            return Query("", strSql, parms);
        }

        public static int ExecuteSql(string strSql, params SqlParameter[] parms)
        {
            return ExecuteSql("", strSql, parms);
        }

        /// <summary>A command on strConn, or on the program's database when strConn is empty.</summary>
        private static SqlCommand Command(string strConn, string strSql, SqlParameter[] parms)
        {
            var cmd = new SqlCommand(strSql, new SqlConnection(string.IsNullOrEmpty(strConn) ? _constring : strConn));
            // When called with no extra arguments, parms is an empty array and nothing is added.
            cmd.Parameters.AddRange(parms);
            return cmd;
        }

        public static DataTable Query(string strConn, string strSql, params SqlParameter[] parms)
        {
            using (var cmd = Command(strConn, strSql, parms))
            using (cmd.Connection)
            {
                var dt = new DataTable();
                // No Open call is needed here: the adapter opens the closed connection for the
                // fill and closes it again afterwards.
                new SqlDataAdapter(cmd).Fill(dt);
                // Clearing detaches the SqlParameter objects. A parameter that is still in one
                // command's collection cannot be added to another.
                cmd.Parameters.Clear();
                return dt;
            }
        }

        public static int ExecuteSql(string strConn, string strSql, params SqlParameter[] parms)
        {
            using (var cmd = Command(strConn, strSql, parms))
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static object GetSingle(string strConn, string strSql, params SqlParameter[] parms)
        {
            using (var cmd = Command(strConn, strSql, parms))
            using (cmd.Connection)
            {
                cmd.Connection.Open();
                // ExecuteScalar gives the first column of the first row, or null when the query
                // returns no rows.
                return cmd.ExecuteScalar();
            }
        }
    }
}
