/*
 * Static helpers for the project's MyC1FlexGrid grids: MyC1FlexGrid's constructor calls C1GridCs
 * for the common look, and forms use the rest to bind a grid and apply saved column settings,
 * select a row by value, append a totals row, colour matching rows while cells are drawn, reset
 * filter and sort, set up single columns and export to Excel. Helpers that take column names skip
 * names the grid lacks instead of throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyDataConnection;
using TorbeTro.MyControl;

namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 设置MyC1FlexGrid背景色、焦点
    /// </summary>
    public partial class MyC1GridClass
    {
        /// <summary>
        /// 设置整行背景色
        /// </summary>
        public static void MySetRowColor(C1FlexGrid grid, string colName)
        {
            
        }

        /// <summary>
        /// 设置C1grid焦点
        /// </summary>
        public static void MySetFocus(MyC1FlexGrid grid, string colName, string value)
        {
            // Delegates entirely to MyC1SelRow, so both names behave the same.
            MyC1SelRow(grid, colName, value);
        }
        /// <summary>The common look of the project's grids.</summary>
        public static void C1GridCs(MyC1FlexGrid grid)
        {
            grid.AllowEditing = false;
            grid.SelectionMode = SelectionModeEnum.Row;
            grid.AutoSearch = AutoSearchEnum.FromCursor;
            grid.Styles.Alternate.BackColor = Color.FromArgb(236, 244, 255);
            // The highlight uses the same 101,147,207 blue as MyPanel's line colour.
            grid.Styles.Highlight.BackColor = Color.FromArgb(101, 147, 207);
        }

        /// <summary>Selects the first row whose column holds the value.</summary>
        public static void MyC1SelRow(MyC1FlexGrid grid, string colName, string value)
        {
            // Rows are scanned from the first non-fixed row, and each cell goes through
            // Convert.ToString, so an empty cell compares as "" and the match is exact and
            // case-sensitive. The selection keeps the current column but never goes left of the
            // first scrollable one: Col 0 with one fixed column selects column 1.
            if (grid.Cols.IndexOf(colName) < 0) return;
            for (int r = grid.Rows.Fixed; r < grid.Rows.Count; r++)
                if (Convert.ToString(grid[r, colName]) == value) { grid.Select(r, Math.Max(grid.Col, grid.Cols.Fixed)); return; }
        }

        /// <summary>Binds the grid and applies the column settings saved for the table (SY_SYSGRIDSE).</summary>
        public static void GetC1FlexGrid(MyC1FlexGrid grid, BindingSource bs, string strTable)
        {
            // Binding comes first so the grid's columns exist when the saved settings are matched
            // to them by name; if the query returns null, the grid stays bound with its default
            // columns.
            grid.DataSource = bs;
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from SY_SYSGRIDSE where TABLENAME=@t order by XH",
                new[] { new System.Data.SqlClient.SqlParameter("@t", strTable ?? "") });
            if (dt == null) return;
            // Settings rows come in XH order and each matched column moves to the next slot from
            // the first scrollable position, e.g. saved rows A then C put A at Cols.Fixed and C
            // right after; unknown names use no slot, and a WIDTH of 0 or less keeps the current
            // width.
            int at = grid.Cols.Fixed;
            foreach (DataRow dr in dt.Rows)
            {
                int c = grid.Cols.IndexOf(dr["COLNAME"].ToString());
                if (c < 0) continue;
                Column col = grid.Cols[c];
                col.Caption = dr["CAPTION"].ToString();
                if (ZnGeneral.GetValueInt(dr["WIDTH"]) > 0) col.Width = ZnGeneral.GetValueInt(dr["WIDTH"]);
                col.Visible = ZnGeneral.GetValueBool(dr["VISIBLE"]);
                grid.Cols.Move(c, at++);
            }
        }

        /// <summary>Opens the column settings of the table's grid; OK when they were saved.</summary>
        public static DialogResult ButGridColSet(string strTable, MyC1FlexGrid grid)
        {
            // The using block disposes the settings dialog once ShowDialog returns its result.
            using (ZnForm.MyGridColSet f = new ZnForm.MyGridColSet(strTable, grid, "")) return f.ShowDialog();
        }

        public static void AddRowHj(MyC1FlexGrid grid, string[] strCols)
        {
            // Shortcut for a totals row in normal weight.
            AddRowHj(grid, strCols, false);
        }

        /// <summary>Adds a "合计" row with the sums of the columns (bBold: in bold).</summary>
        public static void AddRowHj(MyC1FlexGrid grid, string[] strCols, bool bBold)
        {
            // Nothing is added to a grid with no data rows or no scrollable columns.
            if (grid.Rows.Count <= grid.Rows.Fixed || grid.Cols.Count <= grid.Cols.Fixed) return;
            // The last data row is taken before Add, so the sums cover only the original rows:
            // with one fixed row and Count 4, rows 1 to 3 are summed into the new row 4.
            int last = grid.Rows.Count - 1;
            Row row = grid.Rows.Add();
            // The label goes in the first scrollable column; if that column is also listed in
            // strCols, its sum replaces the label.
            grid[row.Index, grid.Cols.Fixed] = "合计";
            foreach (string col in strCols)
            {
                int c = grid.Cols.IndexOf(col);
                if (c >= 0) grid[row.Index, c] = grid.Aggregate(AggregateEnum.Sum, grid.Rows.Fixed, c, last, c);
            }
            row.AllowEditing = false;
            row.Style.BackColor = Color.FromArgb(255, 255, 192);
            if (bBold) row.Style.Font = new Font(grid.Font, FontStyle.Bold);
        }

        /// <summary>In OwnerDrawCell: colours the row whose value meets the rule "column,operator,value,type(N number/B bool/C text),V".</summary>
        public static void MyC1FlexGridRowColor(ref MyC1FlexGrid grid, string strRule, BindingSource bs, OwnerDrawCellEventArgs e)
        {
            // Uses red when no colour is given.
            MyC1FlexGridRowColor(ref grid, strRule, bs, e, Color.Red);
        }

        public static void MyC1FlexGridRowColor(ref MyC1FlexGrid grid, string strRule, BindingSource bs, OwnerDrawCellEventArgs e, Color color)
        {
            // The rule is split on commas, so "QTY,>,10,N" colours rows whose QTY exceeds 10;
            // fixed rows, rules with fewer than four parts and unknown columns leave the cell
            // unchanged.
            string[] p = strRule.Split(',');
            if (e.Row < grid.Rows.Fixed || p.Length < 4 || grid.Cols.IndexOf(p[0]) < 0) return;
            object v = grid[e.Row, p[0]];
            // Type N compares as decimals, B as booleans, anything else as trimmed text ignoring
            // case; cmp is negative, zero or positive as the cell is below, equal to or above the
            // rule value.
            int cmp = p[3] == "N" ? ZnGeneral.GetValueDecimal(v).CompareTo(ZnGeneral.GetValueDecimal(p[2]))
                : p[3] == "B" ? ZnGeneral.GetValueBool(v).CompareTo(ZnGeneral.GetValueBool(p[2]))
                : string.Compare(ZnGeneral.GetValueString(v).Trim(), p[2], StringComparison.OrdinalIgnoreCase);
            // An operator other than =, !=, <>, >, <, >= or <= never matches; only the text colour
            // of the cell being drawn changes, so a whole row is coloured because the event fires
            // for each of its cells.
            bool hit = p[1] == "=" ? cmp == 0 : p[1] == "!=" || p[1] == "<>" ? cmp != 0 : p[1] == ">" ? cmp > 0 : p[1] == "<" ? cmp < 0 : p[1] == ">=" ? cmp >= 0 : p[1] == "<=" && cmp <= 0;
            if (hit) e.Style.ForeColor = color;
        }

        /// <summary>Clears the search filter and sort before a new query.</summary>
        public static void C1GridQueryCs(BindingSource bs, MyC1FlexGrid grid)
        {
            // Filter and sort are dropped before the source is reassigned, so the next query's
            // rows show unfiltered and in source order.
            bs.RemoveFilter();
            bs.RemoveSort();
            grid.DataSource = bs;
        }

        public static void C1GridColHide(MyC1FlexGrid grid, string strCol)
        {
            if (grid.Cols.IndexOf(strCol) >= 0) grid.Cols[strCol].Visible = false;
        }

        /// <summary>Shows a field with caption, width and alignment (左/中/右); bEdit: editable.</summary>
        public static void ColumnAddC1FlexGrid(MyC1FlexGrid grid, BindingSource bs, bool bEdit, string strField, string strCaption, int iWidth, string strAlign)
        {
            // Rebinds only when another source is attached, so calling this once per field keeps a
            // single binding; unknown fields are ignored after binding.
            if (grid.DataSource != bs) grid.DataSource = bs;
            int c = grid.Cols.IndexOf(strField);
            if (c < 0) return;
            Column col = grid.Cols[c];
            col.Caption = strCaption; col.Width = iWidth; col.Visible = true; col.AllowEditing = bEdit;
            // Any alignment text other than 中 or 右 gives left alignment.
            col.TextAlign = strAlign == "中" ? TextAlignEnum.CenterCenter : strAlign == "右" ? TextAlignEnum.RightCenter : TextAlignEnum.LeftCenter;
        }

        /// <summary>Saves the grid as an Excel file chosen by the user.</summary>
        public static void C1GridToExcel(MyC1FlexGrid grid)
        {
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel文件|*.xls", FileName = "导出.xls" })
            {
                if (sfd.ShowDialog() != DialogResult.OK) return;
                // Fixed cells are written so the headers appear in the file, while hidden rows and
                // columns are left out.
                grid.SaveExcel(sfd.FileName, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly);
                ZnGeneral.JbMess("导出成功：" + sfd.FileName);
            }
        }
    }
}
