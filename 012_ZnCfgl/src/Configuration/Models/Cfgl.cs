using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace Configuration.Models
{
    /// <summary>
    /// Helper used by the settlement form. Each instance holds its own MyCommon.
    /// </summary>
    public class Cfgl
    {
        readonly MyCommon myCommon1 = new MyCommon();

        /// <summary>Empty prescription-item table (处方签, stored as text in CF_CFQX).</summary>
        public System.Data.DataTable GetCfqNew()
        {
            return NewTable("CFQ", "XH,LX,XMBM,YPMC,XY_YM,XY_GG,XY_JX,XY_DW,XY_DJL,XY_ZJL,XY_SJ,XY_SE,XY_YH,XY_XDWL,XY_DS,ZY_CS,ZY_LX,ZY_TJ,ZY_ZXSJ,YP_BXLB");
        }

        /// <summary>Empty fee table of a prescription (费用表, stored as text in CF_FYB).</summary>
        public System.Data.DataTable GetFybNew()
        {
            return NewTable("FYB", "YP_FYM,YP_MC,YP_XMBM,FY_JE");
        }

        private static System.Data.DataTable NewTable(string strName, string strCols)
        {
            var dt = new System.Data.DataTable(strName);
            foreach (string s in strCols.Split(','))
                dt.Columns.Add(s, s == "XH" ? typeof(int) : s == "XY_DJL" || s == "XY_ZJL" || s == "XY_SJ" || s == "XY_SE" || s == "FY_JE" ? typeof(decimal) : typeof(string));
            return dt;
        }

        /// <summary>
        /// Each line's YPMC, where the insurance parts look for the scheme's code of the item: the 农合 code its drug is paired
        /// with (yp_ypxxb.YP_YPBM of the line's XMBM, which 021 uploads as its drug match), else the item's name (XY_YM).
        /// </summary>
        public static void SetYpmc(DataTable dtCfq)
        {
            DataTable dtYp = RunSqlCommon.GetDataTableSql("select YP_XMBM, YP_YPBM from yp_ypxxb where YP_YPBM <> ''") ?? new DataTable();
            foreach (DataRow dr in dtCfq.Rows)
                if (dr.RowState != DataRowState.Deleted)
                {
                    DataRow drYp = dtYp.Rows.Cast<DataRow>().FirstOrDefault(r => r["YP_XMBM"].ToString() == dr["XMBM"].ToString());
                    dr["YPMC"] = drYp == null ? dr["XY_YM"] : drYp["YP_YPBM"];
                }
        }

        /// <summary>The table as the text CF_CFQX / CF_FYB hold: the column names, then one line a row, tab-separated.</summary>
        public string DtToString(DataTable dt)
        {
            var sb = new StringBuilder(string.Join("\t", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow dr in dt.Rows)
                if (dr.RowState != DataRowState.Deleted)
                    sb.Append("\n").Append(string.Join("\t", dr.ItemArray.Select(o => (o ?? "").ToString().Replace("\t", " ").Replace("\n", " "))));
            return sb.ToString();
        }

        /// <summary>A prescription's item lines read back from its CF_CFQX text (typed as GetCfqNew).</summary>
        public DataTable GetCfq(object strCfqx)
        {
            DataTable dt = GetCfqNew();
            myCommon1.StringToDataTable(strCfqx, dt, false);
            return dt;
        }

        /// <summary>
        /// The fee lines of the items: one line a kind (LX), named kind + "费" (西药费, 中药费, 检查费 ...), with the fee
        /// code Cf_DictFym gives that name.
        /// </summary>
        public DataTable GetFyb(DataTable dtCfq)
        {
            DataTable dtFym = RunSqlCommon.GetDataTableSql("select * from Cf_DictFym") ?? new DataTable();
            DataTable dt = GetFybNew();
            foreach (DataRow dr in dtCfq.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                string strMc = dr["LX"] + "费";
                DataRow drFy = dt.Select("YP_MC='" + strMc.Replace("'", "''") + "'").FirstOrDefault();
                if (drFy == null)
                {
                    DataRow drFym = dtFym.Columns.Contains("mc") ? dtFym.Select("mc='" + strMc.Replace("'", "''") + "'").FirstOrDefault() : null;
                    drFy = dt.Rows.Add(drFym == null ? "" : drFym["fym"], strMc, dr["XMBM"], 0m);
                }
                drFy["FY_JE"] = (decimal)drFy["FY_JE"] + ZnGeneral.GetValueDecimal(dr["XY_SE"]);
            }
            return dt;
        }

        /// <summary>A new prescription number: Z (中药) or X, the date and the day's next number.</summary>
        public string GetNewCfh(string strLx)
        {
            string strPre = (strLx == "中" ? "Z" : "X") + DateTime.Now.ToString("yyyyMMdd");
            object o = DbHelperMsSql.GetSingle("", "select max(CF_CFH) from cf_cfmxbx where CF_CFH like @p", new SqlParameter("@p", strPre + "%"));
            string strMax = o == null || o == DBNull.Value ? "" : o.ToString();
            int i = strMax.Length > strPre.Length ? ZnGeneral.GetValueInt(strMax.Substring(strPre.Length)) : 0;
            return strPre + (i + 1).ToString("0000");
        }

        /// <summary>
        /// Saves a prescription: the items go into CF_CFQX, their fee lines into CF_FYB, the total into CF_HJ/CF_BDYS; a new
        /// row gets its number and is inserted, a saved one is written back. Returns the message that stops the save, or "".
        /// </summary>
        public string SaveCf(DataRow drCf, DataTable dtCfq)
        {
            if (drCf["CF_XM"].ToString().Trim().Length == 0) return "请输入病人姓名！";
            if (dtCfq.Rows.Cast<DataRow>().All(r => r.RowState == DataRowState.Deleted || r["XY_YM"].ToString().Length == 0)) return "请先开药品或项目！";
            if (drCf["CF_ZT"].ToString() == "已收费" || Convert.ToString(DbHelperMsSql.GetSingle("", "select CF_ZT from cf_cfmxbx where ID = @id",
                new SqlParameter("@id", ZnGeneral.GetValueInt(drCf["ID"])))) == "已收费") return "已收费的处方不能修改！";
            int i = 0;
            foreach (DataRow dr in dtCfq.Rows)
                if (dr.RowState != DataRowState.Deleted)
                {
                    dr["XH"] = ++i;
                    dr["XY_SE"] = Math.Round(ZnGeneral.GetValueDecimal(dr["XY_SJ"]) * ZnGeneral.GetValueDecimal(dr["XY_ZJL"]), 2);
                }
            SetYpmc(dtCfq);
            DataTable dtFyb = GetFyb(dtCfq);
            decimal dHj = dtFyb.Rows.Cast<DataRow>().Sum(r => (decimal)r["FY_JE"]);
            drCf["CF_CFQX"] = DtToString(dtCfq);
            drCf["CF_FYB"] = DtToString(dtFyb);
            drCf["CF_HJ"] = dHj;
            drCf["CF_BDYS"] = dHj;
            if (drCf["CF_ZT"].ToString().Length == 0) drCf["CF_ZT"] = "未收费";
            if (drCf["CF_CFRQ"] == DBNull.Value) drCf["CF_CFRQ"] = DateTime.Now;
            if (drCf["CF_YS"].ToString().Length == 0) drCf["CF_YS"] = ZnPublicClass.StrCzy;
            if (drCf["CF_KS"].ToString().Length == 0) drCf["CF_KS"] = ZnPublicClass.StrKs;
            if (drCf["UPLOAD"] == DBNull.Value) drCf["UPLOAD"] = 0;
            RemoveFromCounter(drCf);
            if (drCf["ID"] == DBNull.Value || ZnGeneral.GetValueInt(drCf["ID"]) <= 0)
            {
                drCf["CF_CFH"] = drCf["CF_CFH"].ToString().Length > 0 ? drCf["CF_CFH"] : GetNewCfh(drCf["CF_LX"].ToString());
                RunSqlCommon.RunDataAdd(drCf);
            }
            else RunSqlCommon.RunDataEdit(drCf);
            drCf.AcceptChanges();
            // The front counter (013) charges and dispenses the prescription from its priced lines.
            foreach (DataRow dr in dtCfq.Rows)
                if (dr.RowState != DataRowState.Deleted && dr["XY_YM"].ToString().Length > 0)
                    DbHelperMsSql.ExecuteSql("", "insert into query_cf_cfmxbx (cfh, xm, ypbm, ypmc, gg, dj, sl, je, ks, ys, zt, czy, rq) " +
                        "values (@h, @xm, @bm, @mc, @gg, @dj, @sl, @je, @ks, @ys, N'划价', @czy, @rq)", new SqlParameter("@h", drCf["CF_CFH"]),
                        new SqlParameter("@xm", drCf["CF_XM"]), new SqlParameter("@bm", dr["XMBM"]), new SqlParameter("@mc", dr["XY_YM"]),
                        new SqlParameter("@gg", dr["XY_GG"]), new SqlParameter("@dj", dr["XY_SJ"]), new SqlParameter("@sl", dr["XY_ZJL"]),
                        new SqlParameter("@je", dr["XY_SE"]), new SqlParameter("@ks", drCf["CF_KS"]), new SqlParameter("@ys", drCf["CF_YS"]),
                        new SqlParameter("@czy", ZnPublicClass.StrCzy), new SqlParameter("@rq", drCf["CF_CFRQ"]));
            return "";
        }

        /// <summary>Takes a saved prescription's unpaid lines off the front counter (query_cf_cfmxbx), by the number it was saved under.</summary>
        public static void RemoveFromCounter(DataRow drCf)
        {
            DbHelperMsSql.ExecuteSql("", "delete from query_cf_cfmxbx where zt = N'划价' and cfh in (select CF_CFH from cf_cfmxbx where ID = @id)",
                new SqlParameter("@id", ZnGeneral.GetValueInt(drCf["ID"])));
        }

        /// <summary>The prescriptions (cf_cfmxbx) written from d1 to the end of d2, the patient's name holding strXm.</summary>
        public DataTable GetCfList(DateTime d1, DateTime d2, string strXm)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where CF_CFRQ >= @d1 and CF_CFRQ < @d2 and CF_XM like @xm order by ID",
                new[] { new SqlParameter("@d1", d1.Date), new SqlParameter("@d2", d2.Date.AddDays(1)), new SqlParameter("@xm", "%" + strXm + "%") });
            if (dt != null) dt.TableName = "cf_cfmxbx";
            return dt;
        }

        /// <summary>
        /// Shows a grid's columns under their captions ("col:caption,col:caption"): a C1 grid hides its other columns;
        /// a DataGridView gets just these columns, bound by name.
        /// </summary>
        public static void SetCaptions(Control grid, string strSpec)
        {
            string[][] cols = strSpec.Split(',').Select(s => s.Split(':')).ToArray();
            if (grid is C1.Win.C1FlexGrid.C1FlexGrid fg)
            {
                for (int i = fg.Cols.Fixed; i < fg.Cols.Count; i++)
                {
                    string[] c = cols.FirstOrDefault(x => string.Equals(x[0], fg.Cols[i].Name, StringComparison.OrdinalIgnoreCase));
                    fg.Cols[i].Visible = c != null;
                    if (c != null) fg.Cols[i].Caption = c[1];
                }
            }
            else if (grid is DataGridView dgv)
            {
                dgv.AutoGenerateColumns = false;
                dgv.Columns.Clear();
                foreach (string[] c in cols)
                    dgv.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c[0], Name = c[0], HeaderText = c[1] });
            }
        }

        /// <summary>The value of a setting (sy_set.itemvalue by itemname); "" when none is saved.</summary>
        public static string GetSySet(string strItem)
        {
            return new MyCommon().GetSY_SET(null, strItem, "itemvalue");
        }

        /// <summary>Saves a setting's value in sy_set.</summary>
        public static void SetSySet(string strItem, string strValue)
        {
            SqlParameter[] p() => new[] { new SqlParameter("@n", strItem), new SqlParameter("@v", strValue) };
            if (DbHelperMsSql.ExecuteSql("", "update sy_set set itemvalue = @v where itemname = @n", p()) == 0)
                DbHelperMsSql.ExecuteSql("", "insert into sy_set (itemname, itemvalue) values (@n, @v)", p());
        }
    }
}
