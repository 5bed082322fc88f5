/*
 * Static helpers for an Access database opened through the Jet OLE DB provider. The file name is
 * read from dbconfig.ini when the class is first used. Each call opens and disposes its own
 * connection.
 */
using System.Data;
using System.Data.OleDb;
using TorbeTro.SelteVia;
using System.Windows.Forms;

namespace TorbeTro.MyDataConnection
{
    public abstract partial class DbHelperOleDb
    {
        public static string _constring;
        private static OleDbTransaction _dbTrans;

        static DbHelperOleDb()
        {
            InitStatic();
        }

        /// <summary>The Access file of dbconfig.ini AccessFile, beside the program unless rooted.</summary>
        private static void InitStatic()
        {
            _constring = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ZnGeneral.IniPath(ZnGeneral.IniRead("dbconfig.ini", "AccessFile"));
        }

        public static DataTable Query(string strSql)
        {
            using (var con = new OleDbConnection(_constring))
            {
                var dt = new DataTable();
                // The adapter opens the connection for the fill. This overload takes no
                // parameters.
                new OleDbDataAdapter(strSql, con).Fill(dt);
                return dt;
            }
        }

        public static int ExecuteSql(string strSql, params OleDbParameter[] parms)
        {
            using (var con = new OleDbConnection(_constring))
            using (var cmd = new OleDbCommand(strSql, con, _dbTrans))
            {
                cmd.Parameters.AddRange(parms);
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
