namespace TorbeTro.ZnForm
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using TorbeTro.MyDataConnection;
    using TorbeTro.SelteVia;

    /// <summary>Screen helpers of the browse/edit forms: a control whose Tag names a column shows and takes that column's value.</summary>
    public static class ZnControl
    {
        /// <summary>Row state column ("NEW"/"UPD"); hidden, so it is never written to the database.</summary>
        public const string RowZt = "ROWZT";

        public static void MyShowText(Control c, DataRow dr)
        {
            foreach (Control x in c.Controls)
            {
                string col = x.Tag as string;
                if (col != null && dr.Table.Columns.Contains(col))
                {
                    object v = dr[col];
                    if (x is NumericUpDown) ((NumericUpDown)x).Value = ZnGeneral.GetValueDecimal(v);
                    else if (x is CheckBox) ((CheckBox)x).Checked = ZnGeneral.GetValueBool(v.ToString());
                    else if (x is DateTimePicker) ((DateTimePicker)x).Value = v is DateTime ? (DateTime)v : DateTime.Now;
                    else x.Text = ZnGeneral.GetValueString(v);
                }
                MyShowText(x, dr);
            }
        }

        public static void MyUpdText(Control c, DataRow dr)
        {
            foreach (Control x in c.Controls)
            {
                string col = x.Tag as string;
                if (col != null && dr.Table.Columns.Contains(col))
                {
                    object v = x is NumericUpDown ? ((NumericUpDown)x).Value : x is CheckBox ? ((CheckBox)x).Checked
                        : x is DateTimePicker ? ((DateTimePicker)x).Value : (object)x.Text;
                    dr[col] = x.Text.Length == 0 && dr.Table.Columns[col].DataType != typeof(string) && !(x is CheckBox || x is NumericUpDown) ? DBNull.Value : v;
                }
                MyUpdText(x, dr);
            }
        }

        /// <summary>Fills the grid with the query (row state column added) through bs; the table, or null when the query fails.</summary>
        public static DataTable MyFillDictTypeToC1FlexGrid(MyC1FlexGrid grid, DataTable dt, BindingSource bs, string strSql, string strLx, string[] strField, string[] strCaption)
        {
            dt = RunSqlCommon.GetDataTableSql(strSql);
            if (dt == null) return null;
            dt.ExtendedProperties["sql"] = strSql;
            dt.Columns.Add(RowZt).ColumnMapping = MappingType.Hidden;
            bs.DataSource = dt;
            MyC1GridClass.GetC1FlexGrid(grid, bs, dt.TableName);
            MySetCaption(grid, strField, strCaption);
            return dt;
        }

        /// <summary>Shows dt in the grid; strField: the columns shown, strCaption: their captions.</summary>
        public static void MyC1FlexGridInit(MyC1FlexGrid grid, int iLx, DataTable dt, string strTable, BindingSource bs, string[] strField, string[] strCaption)
        {
            (bs ?? (bs = new BindingSource())).DataSource = dt;
            MyC1GridClass.GetC1FlexGrid(grid, bs, strTable);
            if (strField != null)
                for (int i = grid.Cols.Fixed; i < grid.Cols.Count; i++) grid.Cols[i].Visible = Array.IndexOf(strField, grid.Cols[i].Name) >= 0;
            MySetCaption(grid, strField, strCaption);
        }

        private static void MySetCaption(MyC1FlexGrid grid, string[] strField, string[] strCaption)
        {
            for (int i = 0; strField != null && strCaption != null && i < strField.Length && i < strCaption.Length; i++)
                if (grid.Cols.IndexOf(strField[i]) >= 0) grid.Cols[strField[i]].Caption = strCaption[i];
        }

        /// <summary>Before adding/changing: the form must name its table.</summary>
        public static bool MyUpdateEmpty(MyPanel p, string strTable)
        {
            if (!string.IsNullOrEmpty(strTable)) return true;
            ZnGeneral.JbMess("没有指定数据表！");
            return false;
        }

        /// <summary>Before deleting: a record must be selected.</summary>
        public static bool MyDeleteEmpty(MyPanel p, MyC1FlexGrid grid, bool bAll)
        {
            if (grid.MySelRowEvent() != null) return true;
            ZnGeneral.JbMess("没有可删除的记录！");
            return false;
        }

        /// <summary>Reads the grid's rows again (no grid: the first grid of the panel's form).</summary>
        public static void MyRefreshEmpty(MyPanel p, MyC1FlexGrid grid, bool bAll)
        {
            if (grid == null) grid = FindGrid(p.FindForm());
            DataTable dt = grid == null ? null : (grid.DataSource as BindingSource)?.DataSource as DataTable;
            if (dt == null || dt.ExtendedProperties["sql"] == null) return;
            DataTable dtNew = RunSqlCommon.GetDataTableSql(dt.ExtendedProperties["sql"].ToString());
            if (dtNew == null) return;
            dt.Clear();
            dt.Merge(dtNew, false, MissingSchemaAction.Ignore);
            dt.AcceptChanges();
        }

        private static MyC1FlexGrid FindGrid(Control c)
        {
            if (c == null) return null;
            foreach (Control x in c.Controls) { MyC1FlexGrid g = x as MyC1FlexGrid ?? FindGrid(x); if (g != null) return g; }
            return null;
        }

        /// <summary>Writes the edited row: inserts it (and adds it to its table) when "NEW", else updates it.</summary>
        public static void MySaveRow(DataRow dr, string strUpd)
        {
            if (strUpd == "NEW") { RunSqlCommon.RunDataAdd(dr); dr.Table.Rows.Add(dr); }
            else RunSqlCommon.RunDataEdit(dr);
            dr.Table.AcceptChanges();
        }
    }

    /// <summary>The dictionary form's query text: EquLx(n) is the place of the n-th part of its condition.</summary>
    public static class ZnSql
    {
        public static string EquLx(int i)
        {
            return "{" + (i - 1) + "}";
        }

        public static string GetQueryStrSql(string strTable, string strWhere, string strLx)
        {
            return string.Format("select * from {0} where {1}", strTable, string.Format(strWhere, strLx.Split(',')));
        }
    }
}

namespace TorbeTro.ZnDataBase
{
    using System.Collections;

    /// <summary>Dictionary tables kept in memory once read.</summary>
    public static class dbDictClass
    {
        public static readonly Hashtable Cache = Hashtable.Synchronized(new Hashtable());

        public static void ClearnCache(string strTable)
        {
            Cache.Remove(strTable);
        }
    }
}
