namespace TorbeTro.MyDataConnection
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Text.RegularExpressions;

    public partial class RunSqlCommon
    {
        private static bool IsAccess
        {
            get { return string.Equals(StrDataType, "Access", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>The connection string in use (dbconfig.ini).</summary>
        public static string GetConstring()
        {
            return IsAccess ? DbHelperOleDb._constring : DbHelperMsSql.ConnectionString;
        }

        public static DataTable GetDataTableSql(string strSql)
        {
            return GetDataTableSql(strSql, null, "");
        }

        public static DataTable GetDataTableSql(string strSql, SqlParameter[] parms)
        {
            return GetDataTableSql(strSql, parms, "");
        }

        /// <summary>Runs a query (on strConn when given) and returns its table, named after the first table after FROM; an error reaches the caller.</summary>
        public static DataTable GetDataTableSql(string strSql, SqlParameter[] parms, string strConn)
        {
            DataTable dt = IsAccess && string.IsNullOrEmpty(strConn) ? DbHelperOleDb.Query(strSql) : DbHelperMsSql.Query(strConn, strSql, parms ?? new SqlParameter[0]);
            Match m = Regex.Match(strSql, @"\bfrom\s+\[?(\w+)", RegexOptions.IgnoreCase);
            if (m.Success) dt.TableName = m.Groups[1].Value;
            return dt;
        }

        public static int RunMysql(string strSql)
        {
            return RunMysql(strSql, "");
        }

        /// <summary>Runs a statement (on strConn when given); the number of rows it touched.</summary>
        public static int RunMysql(string strSql, string strConn)
        {
            if (IsAccess && string.IsNullOrEmpty(strConn)) return DbHelperOleDb.ExecuteSql(strSql);
            return DbHelperMsSql.ExecuteSql(strConn, strSql);
        }

        private static bool IsKey(DataColumn dc)
        {
            return string.Equals(dc.ColumnName, "id", StringComparison.OrdinalIgnoreCase);
        }

        private static SqlParameter Parm(DataColumn dc, object value)
        {
            return new SqlParameter("@p" + dc.Ordinal, value ?? DBNull.Value);
        }

        public static void RunDataAdd(DataRow dr)
        {
            RunDataAdd(dr, true, "");
        }

        public static void RunDataAdd(DataRow dr, bool bKeyId)
        {
            RunDataAdd(dr, bKeyId, "");
        }

        private static readonly Dictionary<string, string> Identities = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The table's identity column in the database ("" when it has none), asked once a table.</summary>
        private static string IdentityColumn(string strTable, string strConn)
        {
            string conn = string.IsNullOrEmpty(strConn) ? DbHelperMsSql.ConnectionString : strConn, name;
            lock (Identities)
            {
                if (Identities.TryGetValue(conn + "|" + strTable, out name)) return name;
                name = "";
                using (var cn = new SqlConnection(conn))
                using (var cmd = new SqlCommand(string.Format("select * from [{0}] where 1=2", strTable), cn))
                {
                    cn.Open();
                    using (SqlDataReader r = cmd.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                        foreach (DataRow c in r.GetSchemaTable().Rows)
                            if (true.Equals(c["IsAutoIncrement"])) name = c["ColumnName"].ToString();
                }
                return Identities[conn + "|" + strTable] = name;
            }
        }

        /// <summary>Inserts the row into the table it came from; with bKeyId the table's identity column is left to the database and read back.</summary>
        public static void RunDataAdd(DataRow dr, bool bKeyId, string strConn)
        {
            var names = new List<string>();
            var parms = new List<SqlParameter>();
            DataColumn key = null;
            string ident = bKeyId ? IdentityColumn(dr.Table.TableName, strConn) : "";
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (string.Equals(dc.ColumnName, ident, StringComparison.OrdinalIgnoreCase)) { key = dc; continue; }
                if (dr.IsNull(dc) && dc.ReadOnly || dc.ColumnMapping == MappingType.Hidden) continue;
                names.Add("[" + dc.ColumnName + "]");
                parms.Add(Parm(dc, dr[dc]));
            }
            string sql = string.Format("insert into [{0}] ({1}) values ({2})", dr.Table.TableName, string.Join(",", names),
                string.Join(",", parms.ConvertAll(p => p.ParameterName)));
            if (key == null)
            {
                DbHelperMsSql.ExecuteSql(strConn, sql, parms.ToArray());
                return;
            }
            object id = DbHelperMsSql.GetSingle(strConn, sql + "; select scope_identity()", parms.ToArray());
            bool ro = key.ReadOnly;
            key.ReadOnly = false;
            dr[key] = Convert.ChangeType(id, key.DataType);
            key.ReadOnly = ro;
        }

        /// <summary>Writes the row's values back to its table by its ID.</summary>
        public static void RunDataEdit(DataRow dr)
        {
            var sets = new List<string>();
            var parms = new List<SqlParameter>();
            DataColumn key = null;
            foreach (DataColumn dc in dr.Table.Columns)
            {
                if (IsKey(dc)) { key = dc; continue; }
                if (dc.ColumnMapping == MappingType.Hidden) continue;
                sets.Add("[" + dc.ColumnName + "]=@p" + dc.Ordinal);
                parms.Add(Parm(dc, dr[dc]));
            }
            parms.Add(new SqlParameter("@id", dr[key]));
            DbHelperMsSql.ExecuteSql("", string.Format("update [{0}] set {1} where id=@id", dr.Table.TableName, string.Join(",", sets)), parms.ToArray());
        }

        /// <summary>Deletes the row from its table by its ID.</summary>
        public static void RunDataDel(DataRow dr)
        {
            DbHelperMsSql.ExecuteSql("", string.Format("delete from [{0}] where id=@id", dr.Table.TableName), new SqlParameter("@id", dr["id", dr.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current]));
        }

        /// <summary>Empties the table.</summary>
        public static void RunDataDel(string strTable)
        {
            RunMysql(string.Format("delete from [{0}]", strTable));
        }

        public static void RunDataDel(string strTable, string strWhere)
        {
            RunDataDel(strTable, strWhere, "");
        }

        /// <summary>Deletes the table's rows that match the condition (on strConn when given).</summary>
        public static void RunDataDel(string strTable, string strWhere, string strConn)
        {
            RunMysql(string.Format("delete from [{0}] where {1}", strTable, strWhere), strConn);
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
