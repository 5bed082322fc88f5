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
        /// InitStatic runs once per application domain, before _constring is first read.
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
            using (var con = new SqlConnection(_constring))
            using (var cmd = new SqlCommand(strSql, con))
            {
                cmd.Parameters.AddRange(parms);
                var dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static int ExecuteSql(string strSql, params SqlParameter[] parms)
        {
            using (var con = new SqlConnection(_constring))
            using (var cmd = new SqlCommand(strSql, con))
            {
                cmd.Parameters.AddRange(parms);
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
