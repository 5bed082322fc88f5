using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyControl;
namespace DaldeLin.FrmBl
{
    /// <summary>
    /// Shared helper whose static table and common helper are used by every caller in the process.
    /// </summary>
    public class MyBlClass
    {
        private static DataTable _dtBlfzxx1;
        static readonly valvalio.MyClass.MyCommon Mycommon=new valvalio.MyClass.MyCommon();

        /// <summary>The template categories (TB_KBTYPE) of the records, ordered for the trees.</summary>
        public static DataTable GetKbType()
        {
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from TB_KBTYPE order by lx,xh");
            dt.TableName = "TB_KBTYPE";
            return dt;
        }

        /// <summary>One node a type (lx), under it one node a category (mc, the row in Tag).</summary>
        public static void FillTree(TreeView tv, DataTable dt)
        {
            tv.Nodes.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                string lx = dr["lx"].ToString();
                TreeNode tn = tv.Nodes.ContainsKey(lx) ? tv.Nodes[lx] : tv.Nodes.Add(lx, lx);
                tn.Nodes.Add(dr["mc"].ToString()).Tag = dr;
            }
            tv.ExpandAll();
        }

        /// <summary>A new, detached row of the table (its columns read from the database).</summary>
        public static DataRow NewRow(string strTable)
        {
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + strTable + " where 1=0");
            dt.TableName = strTable;
            return dt.NewRow();
        }

        /// <summary>Writes the row to its table: inserted when new, else updated by its id.</summary>
        public static void Save(DataRow dr, bool bNew)
        {
            if (bNew) TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(dr);
            else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(dr);
        }

        /// <summary>The rows of the table whose date field lies within the picker's days.</summary>
        public static DataTable GetByDate(string strTable, string strField, TorbeTro.MyControl.MyDateTime10 dtp)
        {
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + strTable + " where " + strField + ">=@d1 and " + strField + "<@d2 order by " + strField,
                new[] { new System.Data.SqlClient.SqlParameter("@d1", dtp.dateTimePicker1.Value.Date), new System.Data.SqlClient.SqlParameter("@d2", dtp.dateTimePicker2.Value.Date.AddDays(1)) });
            dt.TableName = strTable;
            return dt;
        }

        /// <summary>Saves the grid's shown cells as a tab-separated text file chosen by the user.</summary>
        public static void GridToText(TorbeTro.MyControl.MyC1FlexGrid grid)
        {
            using (var d = new SaveFileDialog { Filter = "文本文件|*.txt", FileName = "导出.txt" })
            {
                if (d.ShowDialog() != DialogResult.OK) return;
                grid.SaveGrid(d.FileName, C1.Win.C1FlexGrid.FileFormatEnum.TextTab, C1.Win.C1FlexGrid.FileFlags.IncludeFixedCells | C1.Win.C1FlexGrid.FileFlags.VisibleOnly);
                TorbeTro.SelteVia.ZnGeneral.JbMess("导出成功：" + d.FileName);
            }
        }

        /// <summary>Binds the grid; the columns of strCols ("field:caption,...") show in that order under their captions, the others are hidden.</summary>
        public static void ShowGrid(TorbeTro.MyControl.MyC1FlexGrid grid, BindingSource bs, string strCols)
        {
            grid.DataSource = bs;
            for (int c = grid.Cols.Fixed; c < grid.Cols.Count; c++) grid.Cols[c].Visible = false;
            int at = grid.Cols.Fixed;
            foreach (string s in strCols.Split(','))
            {
                string[] p = s.Split(':');
                int c = grid.Cols.IndexOf(p[0]);
                if (c < 0) continue;
                grid.Cols[c].Caption = p[1];
                grid.Cols[c].Visible = true;
                grid.Cols.Move(c, at++);
            }
        }

        /// <summary>Binds the grid; the columns of strCols ("field:caption,...") show in that order under their captions, the others are hidden.</summary>
        public static void ShowGrid(DataGridView grid, BindingSource bs, string strCols)
        {
            grid.DataSource = bs;
            foreach (DataGridViewColumn c in grid.Columns) c.Visible = false;
            int at = 0;
            foreach (string s in strCols.Split(','))
            {
                string[] p = s.Split(':');
                DataGridViewColumn c = grid.Columns[p[0]];
                if (c == null) continue;
                c.HeaderText = p[1];
                c.Visible = true;
                c.DisplayIndex = at++;
            }
        }

        /// <summary>Records (tb_blfzxx1) whose 住院号, 病案号 or name holds the text, discharged within the picker's days, and meeting strAnd.</summary>
        public static DataTable QueryRecords(string strText, TorbeTro.MyControl.MyDateTime10 dtp, string strAnd, System.Data.SqlClient.SqlParameter parm)
        {
            DataTable dt = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from tb_blfzxx1 where (xx_zyh like @q or xx_bah like @q or xx_xm like @q) and xx_cyrq>=@d1 and xx_cyrq<@d2" + strAnd + " order by xx_cyrq,xx_zyh",
                new[] { new System.Data.SqlClient.SqlParameter("@q", "%" + strText.Trim() + "%"), new System.Data.SqlClient.SqlParameter("@d1", dtp.dateTimePicker1.Value.Date),
                    new System.Data.SqlClient.SqlParameter("@d2", dtp.dateTimePicker2.Value.Date.AddDays(1)), parm });
            dt.TableName = "tb_blfzxx1";
            return dt;
        }

        /// <summary>Lays a container's undocked fields out in rows (the long forms' designers use it instead of one position a field).</summary>
        public static void Flow(Control p, int iWidth)
        {
            int x = 8, y = 8;
            foreach (Control c in p.Controls)
            {
                if (c.Dock != DockStyle.None) continue;
                int w = c is Label ? 70 : c is ButtonBase ? (c.Text.Length > 0 ? 75 : 30) : 110;
                if (x + w > iWidth) { x = 8; y += 27; }
                c.SetBounds(x, y - (c is Button ? 2 : 0), w, c is Button ? 25 : 21);
                x += w + 4;
            }
        }
    }
}
