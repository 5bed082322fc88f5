using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;

namespace ZenriRix.Cls
{
    /// <summary>Inpatient lists: rows of a table or query view in a date range ("d1,d2", null: all dates), of one admission number (zy_zyh) when strZyh is given.</summary>
    internal static class ZyQuery
    {
        /// <summary>The admissions with their patients (tb_blfzxx1 + zy_fzxxb).</summary>
        internal const string Patients = "QueryBlfzxxZyFzxy";

        internal static DataTable Query(string strTable, string strDateField, string strQzrq, string strZyh)
        {
            return Query(strTable, strDateField, strQzrq, strZyh, "");
        }

        internal static DataTable Query(string strTable, string strDateField, string strQzrq, string strZyh, string strOrder)
        {
            var ps = new List<SqlParameter>();
            string where = "1=1";
            string[] q = (strQzrq ?? "").Split(',');
            if (q.Length > 1)
            {
                where += " and " + strDateField + ">=@d1 and " + strDateField + "<=@d2";
                ps.Add(new SqlParameter("@d1", DateTime.Parse(q[0]).ToString("yyyy-MM-dd")));
                ps.Add(new SqlParameter("@d2", DateTime.Parse(q[1]).ToString("yyyy-MM-dd") + " 23:59:59"));
            }
            if (!string.IsNullOrEmpty(strZyh))
            {
                where += " and zy_zyh=@zyh";
                ps.Add(new SqlParameter("@zyh", strZyh));
            }
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from " + strTable + " where " + where + (strOrder.Length > 0 ? " order by " + strOrder : ""), ps.ToArray());
            dt.TableName = strTable;
            return dt;
        }

        /// <summary>The patients in hospital (no discharge date).</summary>
        internal static DataTable InHospital()
        {
            return RunSqlCommon.GetDataTableSql("select * from " + Patients + " where xx_cyrq is null order by zy_zyh");
        }

        /// <summary>The fee lines of an admission (zy_fzxxb.id), with its number and patient name, to edit and save.</summary>
        internal static DataTable Lines(object glid)
        {
            return RunSqlCommon.GetDataTableSql("select * from query_fzxm where glid=@id order by zy_zxsj, id", new[] { new SqlParameter("@id", glid ?? DBNull.Value) });
        }

        /// <summary>A new fee line of the admission row (of QueryBlfzxxZyFzxy), dated now, by the operator.</summary>
        internal static DataRow NewLine(DataTable dtLines, DataRow drPatient)
        {
            DataRow dr = dtLines.NewRow();
            dr["glid"] = drPatient["id"];
            dr["zy_zyh"] = drPatient["zy_zyh"];
            dr["xx_xm"] = drPatient["xx_xm"];
            dr["zy_zxsj"] = Now();
            dr["zy_xdr"] = TorbeTro.SelteVia.ZnPublicClass.StrCzy;
            dr["ISSC"] = 0;
            return dr;
        }

        /// <summary>Saves lines of query_fzxm into zy_cfq (amount xy_se = quantity × price of the new and changed ones, xy_zjl the quantity, ypmc the name if no code is set) and keeps their admissions' totals in step.</summary>
        internal static bool SaveLines(DataTable dtLines, string strLx)
        {
            foreach (string col in new[] { "zy_zyh", "xx_xm", "FYM", "MC" })
                if (dtLines.Columns.Contains(col)) dtLines.Columns[col].ColumnMapping = MappingType.Hidden;
            var glids = new List<object>();
            foreach (DataRow dr in dtLines.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
            {
                DataRowVersion v = dr.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                if (!glids.Contains(dr["glid", v])) glids.Add(dr["glid", v]);
                if (dr.RowState == DataRowState.Deleted) continue;
                dr["xy_se"] = Math.Round(TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["xy_xdwl"]) * TorbeTro.SelteVia.ZnGeneral.GetValueDecimal(dr["xy_sj"]), 2);
                dr["xy_zjl"] = dr["xy_xdwl"];   // the quantity and the item's name under the columns the insurance uploads read
                if (dr.IsNull("ypmc")) dr["ypmc"] = dr["xy_ym"];
            }
            if (!new valvalio.MyClass.MyCommon().FunInsertUpdateAll("zy_cfq", strLx, dtLines)) return false;
            foreach (object glid in glids) UpdateTotals(glid);
            return true;
        }

        /// <summary>The admission's prepaid total (zy_yjkze, from zy_yjk) and spent total (zy_yyje, from its zy_cfq lines).</summary>
        internal static void UpdateTotals(object glid)
        {
            DbHelperMsSql.ExecuteSql("update zy_fzxxb set zy_yyje=(select coalesce(sum(xy_se), 0) from zy_cfq where glid=@id), "
                + "zy_yjkze=(select coalesce(sum(je), 0) from zy_yjk where zy_yjk.zy_zyh=zy_fzxxb.zy_zyh) where id=@id", new SqlParameter("@id", glid ?? DBNull.Value));
        }

        /// <summary>Saves an admission row of QueryBlfzxxZyFzxy: its xx_ columns into tb_blfzxx1 (key blid), the others into zy_fzxxb (key id).</summary>
        internal static void SaveAdmission(DataRow dr)
        {
            dr["zy_zyh"] = dr["xx_zyh"];
            dr["id"] = Save("zy_fzxxb", dr, "id");
            dr["blid"] = Save("tb_blfzxx1", dr, "blid");
        }

        /// <summary>Columns of an admission that others keep (the totals, the insurance desks' amounts and state): an edit leaves them as they are.</summary>
        private static readonly string[] Kept = { "zy_yjkze", "zy_yyje", "cf_ybjz", "fhbzje", "gzzfy", "cf_grjf", "ybbs" };

        /// <summary>The row's values in the table's columns of the same name: an update of the row keyed strKey, or an insert when it has none; returns the key.</summary>
        private static object Save(string strTable, DataRow src, string strKey)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from " + strTable + " where id=@id", new[] { new SqlParameter("@id", src.IsNull(strKey) ? (object)(-1) : src[strKey]) });
            dt.TableName = strTable;
            DataRow dr = dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
            foreach (DataColumn dc in dt.Columns)
                if (!dc.ColumnName.Equals("id", StringComparison.OrdinalIgnoreCase) && src.Table.Columns.Contains(dc.ColumnName)
                    && (dr.RowState == DataRowState.Detached || Array.IndexOf(Kept, dc.ColumnName.ToLower()) < 0)) dr[dc] = src[dc.ColumnName];
            if (dr.RowState == DataRowState.Detached)
            {
                dt.Rows.Add(dr);
                RunSqlCommon.RunDataAdd(dr);
            }
            else RunSqlCommon.RunDataEdit(dr);
            return dr["id"];
        }

        /// <summary>Date and time as the inpatient tables keep them ('yyyy-MM-dd HH:mm:ss').</summary>
        internal static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>A patient's list of the kind strType (预交款, 收费明细, 医嘱日期, 费用名, 收费项目汇总, 明细拆零, 汇总拆零).</summary>
        internal static DataTable Report(string strType, string strZyh)
        {
            string sql = strType == "预交款" ? "select * from zy_yjk where zy_zyh=@zyh order by rq"
                : strType == "医嘱日期" ? "select * from zy_yz where zy_zyh=@zyh order by kssj"
                : strType == "收费明细" || strType == "明细拆零" ? "select * from query_fzxm where zy_zyh=@zyh order by zy_zxsj"
                : "select xy_ym, xy_dw, xy_sj, sum(xy_xdwl) as xy_xdwl, sum(xy_se) as xy_se from query_fzxm where zy_zyh=@zyh group by xy_ym, xy_dw, xy_sj order by xy_ym";
            return RunSqlCommon.GetDataTableSql(sql, new[] { new SqlParameter("@zyh", strZyh ?? "") });
        }

        /// <summary>The rows as a table on paper, through the print preview (or the print dialog).</summary>
        internal static void Print(string strTitle, DataTable dt, bool bPreview = true)
        {
            using (var grid = new TorbeTro.MyControl.MyC1FlexGrid { DataSource = dt })
                grid.PrintGrid(strTitle, (bPreview ? C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog : C1.Win.C1FlexGrid.PrintGridFlags.ShowPrintDialog) | C1.Win.C1FlexGrid.PrintGridFlags.FitToPageWidth, strTitle, "{0}");
        }

        private static readonly Dictionary<string, string> Names = new Dictionary<string, string>();

        static ZyQuery()
        {
            foreach (string s in ("zy_zyh=住院号,xx_zyh=住院号,xx_xm=姓名,xm=姓名,xx_xb=性别,xx_nl=年龄,xx_rykb=科室,xx_ks=病区,xx_cwh=床号,xx_ryrq=入院时间,xx_cyrq=出院时间," +
                "xx_cykb=出院科室,xx_ryzd=入院诊断,xx_sfz=身份证号,xx_ylzh=医疗证号,xx_lxrdh=联系电话,zzys=医生,cf_fkfs=付款方式,bqzt=病情状态,dbr=担保人,dbje=担保金额," +
                "qzzd_mc=出院诊断,yjje=预交款,fyje=费用,ye=余额,zzje=总账金额,mxje=明细金额,xmbm=编码,xy_ym=名称,xy_gg=规格,xy_dw=单位,xy_xdwl=数量,xy_sj=单价,xy_se=金额," +
                "zy_zxsj=记账时间,zy_xdr=操作员,ks=科室,zt=状态,cjyy=原因,lx=类别,yzlx=类型,yzmc=医嘱,gg=规格,sl=数量,dw=单位,yf=用法,pc=频次,dj=单价,je=金额," +
                "kssj=开始时间,tzsj=停止时间,ys=医生,dyzt=打印,cs=次数,fz=分组,fs=方式,rq=日期,czy=操作员,sfrq=随访日期,sffs=随访方式,sfnr=随访内容,jcjl=检查记录," +
                "xcsfrq=下次随访,sfys=随访医生,ypbm=编码,ypmc=名称,xdw=单位,lsj=零售价,xmmc=名称,zl_mc=名称,zl_lx=类别,zl_lfsm=说明").Split(','))
                Names[s.Split('=')[0]] = s.Split('=')[1];
        }

        /// <summary>Chinese captions on the columns of every grid of the form as it is bound; the columns without one (keys, the insurance desks' columns) are hidden. No grid adds rows.</summary>
        internal static void Captions(Control form)
        {
            foreach (Control c in form.Controls)
            {
                if (c is DataGridView dgv)
                {
                    dgv.AllowUserToAddRows = false;   // lines are added by the screens' buttons, never by a blank grid row
                    dgv.DataBindingComplete += (s, e) => { foreach (DataGridViewColumn col in dgv.Columns) Caption(col.DataPropertyName, t => col.HeaderText = t, v => col.Visible = v); };
                }
                else if (c is C1.Win.C1FlexGrid.C1FlexGrid fg)
                    fg.AfterDataRefresh += (s, e) => { foreach (C1.Win.C1FlexGrid.Column col in fg.Cols) if (col.Name != null) Caption(col.Name, t => col.Caption = t, v => col.Visible = v); };
                Captions(c);
            }
        }

        private static void Caption(string col, Action<string> text, Action<bool> visible)
        {
            bool has = Names.TryGetValue((col ?? "").ToLower(), out string t);
            if (has) text(t);
            visible(has);
        }

        /// <summary>The picked range of two pickers as "d1,d2".</summary>
        internal static string Qzrq(DateTimePicker d1, DateTimePicker d2)
        {
            return d1.Value.ToString("yyyy-MM-dd") + "," + d2.Value.ToString("yyyy-MM-dd");
        }
    }
}
