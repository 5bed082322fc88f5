namespace TorbeTro.MyDataConnection
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Text;
    using TorbeTro.SelteVia;

    public partial class MySql
    {
        private static bool IsAccess
        {
            get { return string.Equals(ZnGeneral.DataType(), "Access", StringComparison.OrdinalIgnoreCase); }
        }

        public static DataTable GetDataTable(string strTable)
        {
            return GetDataTable("*", strTable, "", "");
        }

        public static DataTable GetDataTable(string strFields, string strTable)
        {
            return GetDataTable(strFields, strTable, "", "");
        }

        public static DataTable GetDataTable(string strFields, string strTable, string strWhere)
        {
            return GetDataTable(strFields, strTable, strWhere, "");
        }

        /// <summary>select fields from table [where ...] [order by ...], the table named after strTable.</summary>
        public static DataTable GetDataTable(string strFields, string strTable, string strWhere, string strOrder)
        {
            string sql = string.Format("select {0} from {1}", strFields, strTable);
            if (!string.IsNullOrEmpty(strWhere) && strWhere.Trim().Length > 0) sql += " where " + strWhere;
            if (!string.IsNullOrEmpty(strOrder) && strOrder.Trim().Length > 0) sql += " order by " + strOrder;
            DataTable dt = RunSqlCommon.GetDataTableSql(sql);
            if (dt != null) dt.TableName = strTable;
            return dt;
        }

        public static DataTable GetDataTableSql(string strSql, System.Data.SqlClient.SqlParameter[] parms)
        {
            return RunSqlCommon.GetDataTableSql(strSql, parms);
        }

        public static int RunMysql(string strSql, string strConn)
        {
            return RunSqlCommon.RunMysql(strSql, strConn);
        }

        public static void RunDataAdd(DataRow dr)
        {
            RunSqlCommon.RunDataAdd(dr);
        }

        /// <summary>The bit literal of the database: 1/0 (Access: true/false).</summary>
        public static string SqlBit(bool b)
        {
            return IsAccess ? (b ? "true" : "false") : (b ? "1" : "0");
        }

        /// <summary>Substring expression of the database: substring(f,s,l) (Access: mid(f,s,l)).</summary>
        public static string SqlSubString(string strField, int iStart, int iLen)
        {
            return string.Format("{0}({1},{2},{3})", IsAccess ? "mid" : "substring", strField, iStart, iLen);
        }

        /// <summary>All columns of the tables as table.column (an entry "table,alias": alias.column), comma separated.</summary>
        public static string GetFiels(string[] strTables)
        {
            var list = new List<string>();
            foreach (string t in strTables)
            {
                string[] ta = t.Split(',');
                DataTable dt = RunSqlCommon.GetDataTableSql(string.Format("select * from {0} where 1=2", ta[0].Trim()));
                foreach (DataColumn dc in dt.Columns) list.Add(ta[ta.Length - 1].Trim() + "." + dc.ColumnName);
            }
            return string.Join(",", list.ToArray());
        }

        /// <summary>
        /// Reads delimited text (a file path or the text itself: first line the column names, fields split by tab or
        /// comma) into the table; htNames maps a text column name to the table's column name.
        /// </summary>
        public static void StringToDataTable(object source, ref DataTable table, bool resetColumns, Hashtable htNames)
        {
            string text = source == null ? "" : source.ToString();
            if (text.IndexOf('\n') < 0 && File.Exists(text)) text = File.ReadAllText(text, Encoding.UTF8);
            string[] lines = text.Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (table == null) table = new DataTable();
            if (resetColumns) { table.Rows.Clear(); table.Columns.Clear(); }
            if (lines.Length == 0) return;
            char sep = lines[0].IndexOf('\t') >= 0 ? '\t' : ',';
            string[] names = lines[0].Split(sep);
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = names[i].Trim();
                if (htNames != null && htNames.ContainsKey(names[i])) names[i] = htNames[names[i]].ToString();
                if (!table.Columns.Contains(names[i])) table.Columns.Add(names[i]);
            }
            for (int r = 1; r < lines.Length; r++)
            {
                string[] values = lines[r].Split(sep);
                DataRow dr = table.NewRow();
                for (int i = 0; i < names.Length && i < values.Length; i++)
                    dr[names[i]] = values[i].Trim().Length == 0 ? (object)DBNull.Value : values[i].Trim();
                table.Rows.Add(dr);
            }
        }

        /// <summary>Copies the source rows into target (made from the source's columns when null); bClear empties target first.</summary>
        public static void DtCopyDt(DataTable source, ref DataTable target, bool bClear)
        {
            if (target == null) target = source.Clone();
            if (bClear) target.Rows.Clear();
            foreach (DataRow dr in source.Rows)
            {
                DataRow n = target.NewRow();
                foreach (DataColumn dc in source.Columns)
                    if (target.Columns.Contains(dc.ColumnName)) n[dc.ColumnName] = dr[dc];
                target.Rows.Add(n);
            }
        }
    }
}
