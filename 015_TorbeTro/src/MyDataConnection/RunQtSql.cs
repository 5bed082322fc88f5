/*
 * Builds a SQL Server connection string for the sa login from the given server, catalog and
 * password, and hands out connections to that server.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace TorbeTro.MyDataConnection
{
    public partial class RunQtSql 
    {
        private SqlConnection Conn = null;
        private readonly string _strSourceConn = string.Empty;
        public RunQtSql(string strDataSource, string strCatalog, string strPwd)
        {
            // Network Library=DBMSSOCN selects the TCP/IP network library.
            this._strSourceConn = string.Format("Data Source={0};Network Library=DBMSSOCN;Initial Catalog={1};User ID=sa;Password={2}",
                                    strDataSource, strCatalog, strPwd);
            this.Conn = GetConnection();
        }

        /// <summary>A connection to the other server named in the constructor; opened by the caller.</summary>
        public SqlConnection GetConnection()
        {
            // Returns a new object on each call; Conn holds the one made in the constructor.
            return new SqlConnection(_strSourceConn);
        }
    }
}
