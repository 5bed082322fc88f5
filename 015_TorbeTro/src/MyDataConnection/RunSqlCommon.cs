namespace TorbeTro.MyDataConnection
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public partial class RunSqlCommon
    {
        private static bool IsAccess
        {
            get { return string.Equals(StrDataType, "Access", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>Runs a query and returns its first table; null when the query fails.</summary>
        public static DataTable GetDataTableSql(string strSql)
        {
            try
            {
                return IsAccess ? DbHelperOleDb.Query(strSql) : DbHelperMsSql.Query(strSql);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>Changes a key value in the column's table through the OleDb connection.</summary>
        private static void OleDbUpKeyEdit(DataColumn odc, string strOldValue, string strNewValue)
        {
            string sql = string.Format("update [{0}] set [{1}]=? where [{1}]=?", odc.Table.TableName, odc.ColumnName);
            DbHelperOleDb.ExecuteSql(sql, new OleDbParameter("@n", strNewValue), new OleDbParameter("@o", strOldValue));
        }

        private static void OleDbDelete(DataColumn odc, string strValue)
        {
            string sql = string.Format("delete from [{0}] where [{1}]=?", odc.Table.TableName, odc.ColumnName);
            DbHelperOleDb.ExecuteSql(sql, new OleDbParameter("@v", strValue));
        }
    }
}
