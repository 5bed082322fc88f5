namespace TorbeTro.SelteVia
{
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using TorbeTro.MyDataConnection;

    public partial class ZnGeneral
    {
        /// <summary>Shows the table in a grid window; the row chosen (OK) or null.</summary>
        public static DataRow GridShow(DataTable dt)
        {
            return GridShow(dt, "");
        }

        public static DataRow GridShow(DataTable dt, string strTitle)
        {
            BindingSource bs = new BindingSource { DataSource = dt };
            using (MyControl.FrmGridShow f = new MyControl.FrmGridShow(bs, strTitle))
                return f.ShowDialog() == DialogResult.OK && bs.Current != null ? ((DataRowView)bs.Current).Row : null;
        }

        public static void ShowTs(string strMess, int iWidth, int iHeight)
        {
            using (MyControl.FrmSysTs f = new MyControl.FrmSysTs(strMess, iWidth, iHeight)) f.ShowDialog();
        }

        public static void PrintQx(string strReport, System.Collections.Hashtable hs, DataTable dt, string strTable, string strForm)
        {
            PrintQx(strReport, hs, dt, strTable, strForm, "");
        }

        /// <summary>Opens the report in the print window named by strForm (FrmTool1 or FrmTool4).</summary>
        public static void PrintQx(string strReport, System.Collections.Hashtable hs, DataTable dt, string strTable, string strForm, string strTu)
        {
            if (dt == null) dt = new DataTable();
            if (dt.TableName.Length == 0) dt.TableName = strTable;
            Form f = strForm == "FrmTool4" ? (Form)new NorbeNor.Frm.FrmTool4(strTu, hs, dt, strReport, strTable)
                : new NorbeNor.Frm.FrmTool1(hs, dt, strReport, strTu, 0);
            using (f) f.ShowDialog();
        }

        /// <summary>Closes the context menu once the mouse has left it.</summary>
        public static void MenuMouseLeft(object sender, ContextMenuStrip cms)
        {
            if (!cms.Bounds.Contains(Control.MousePosition)) cms.Close();
        }

        /// <summary>Entries of dictionary type iLx (JC_DICT, without deleted ones); code and name also as DICTBM and DICTREAD.</summary>
        public static DataTable GetDictDt(int iLx)
        {
            return RunSqlCommon.GetDataTableSql("select *, JC_DICTBM as DICTBM, JC_DICTMC as DICTREAD from JC_DICT where JC_DICTYY=@yy and VC_XSDM<>'DEL' order by JC_DICTBM",
                new[] { new System.Data.SqlClient.SqlParameter("@yy", iLx) });
        }

        /// <summary>The where clause "field between start and end" of the picker's range; bTime: a date-time field (whole end day).</summary>
        public static string GetQzrq(MyControl.MyDateTime10 dtp, string strField, bool bTime)
        {
            return Qzrq(dtp.dateTimePicker1.Value, dtp.dateTimePicker2.Value, strField, bTime);
        }

        public static string GetQzrq(MyControl.MyDateTime19 dtp, string strField, bool bTime)
        {
            return Qzrq(dtp.dateTimePicker1.Value, dtp.dateTimePicker2.Value, strField, bTime);
        }

        private static string Qzrq(DateTime d1, DateTime d2, string strField, bool bTime)
        {
            return bTime ? string.Format("{0}>='{1:yyyy-MM-dd HH:mm:ss}' AND {0}<='{2:yyyy-MM-dd HH:mm:ss}'", strField, d1, d2)
                : string.Format("{0}>='{1:yyyy-MM-dd}' AND {0}<='{2:yyyy-MM-dd} 23:59:59'", strField, d1, d2);
        }

        /// <summary>Filters the rows whose fields begin with the text.</summary>
        public static void BsQuery(string strText, string[] strFields, BindingSource bs)
        {
            new valvalio.MyClass.MyCommon().BsQuery(strText, strFields, bs, false);
        }

        /// <summary>Filters the rows whose fields contain the text anywhere.</summary>
        public static void BsQueryAll(string strText, string[] strFields, BindingSource bs)
        {
            new valvalio.MyClass.MyCommon().BsQuery(strText, strFields, bs, true);
        }

        /// <summary>Up/Down/PageUp/PageDown/Home/End in a search box move the binding source's row.</summary>
        public static void BsFind(BindingSource bs, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up: bs.MovePrevious(); break;
                case Keys.Down: bs.MoveNext(); break;
                case Keys.PageUp: bs.Position = Math.Max(bs.Position - 10, 0); break;
                case Keys.PageDown: bs.Position = Math.Min(bs.Position + 10, bs.Count - 1); break;
                case Keys.Home: bs.MoveFirst(); break;
                case Keys.End: bs.MoveLast(); break;
                default: return;
            }
            e.Handled = true;
        }

        /// <summary>Pinyin and wubi initials of the text from the SY_PYWB table (dtPy read once and kept by the caller).</summary>
        public static string[] StrToWbPy(ref DataTable dtPy, string strText)
        {
            if (dtPy == null) dtPy = RunSqlCommon.GetDataTableSql("select HZ,PY,WB from SY_PYWB");
            StringBuilder py = new StringBuilder(), wb = new StringBuilder();
            foreach (char c in strText ?? "")
            {
                DataRow[] rows = c > 127 && dtPy != null ? dtPy.Select("HZ='" + (c == '\'' ? "''" : c.ToString()) + "'") : new DataRow[0];
                py.Append(rows.Length > 0 ? rows[0]["PY"].ToString() : char.ToUpper(c).ToString());
                wb.Append(rows.Length > 0 ? rows[0]["WB"].ToString() : char.ToUpper(c).ToString());
            }
            return new[] { py.ToString(), wb.ToString() };
        }

        /// <summary>The last iLen characters of the text, filled on the left with c.</summary>
        public static string StrRight(string str, int iLen, char c)
        {
            str = (str ?? "").PadLeft(iLen, c);
            return str.Substring(str.Length - iLen);
        }

        /// <summary>Asks for a value (strType "str" text, else a number of iLen decimals); the entry, or "" when cancelled.</summary>
        public static string FrmValue_1(string strTitle, string strType, string strValue, int iLen)
        {
            using (NorbeNor.Frm.FrmValue1 f = new NorbeNor.Frm.FrmValue1(strTitle, strType, strValue, iLen))
                return f.ShowDialog() == DialogResult.OK ? f.RunStr : "";
        }

        /// <summary>Splits the text at c; iNum: the number of parts.</summary>
        public static string[] ParsingString(string str, char c, out int iNum)
        {
            string[] s = (str ?? "").Split(c);
            iNum = s.Length;
            return s;
        }
    }
}
