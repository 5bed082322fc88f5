using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.YkClass
{
    /// <summary>
    /// What the store screens share: grid captions, captions beside their inputs, single-row editors, document numbers
    /// and the stock. y{k|f}_kcxxb holds one row per drug and batch: an approved receipt (入库) adds its lines, an
    /// approved issue (出库) takes them, 报溢/盘盈 add and 报损/盘亏 take away; a document once approved is not changed.
    /// </summary>
    public static class YkStock
    {
        public const string Done = "已审核", Draft = "未审核";
        private static readonly Dictionary<string, string> Caps = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static YkStock()
        {
            foreach (string s in ("ypbm=药品编码,ypmc=药品名称,pym=拼音码,lb=类别,gg=规格,jx=剂型,dw=单位,xdw=小单位,hsl=换算率,cd=产地,ph=批号," +
                "yxq=有效期,kcsl=库存数量,sl=数量,jj=进价,pfj=批发价,lsj=零售价,hyj=会员价,je=金额,rq=日期,lx=类型,ghs=供货商,ks=科室," +
                "czy=操作员,zt=状态,bz=备注,djh=单据号,rkdh=入库单号,ckdh=出库单号,qldh=请领单号,cgdh=采购单号,tzdh=调整单号,pdh=盘点单号," +
                "pdsl=实盘数量,yy=原因,dwmc=单位名称,dwbm=单位编码,lxr=联系人,dh=电话,dz=地址,cz=传真,yb=邮编,yh=开户行,zh=账号," +
                "sh=税号,sx=库存上限,xx=库存下限,ybbm=医保编码,ybmc=医保名称,pzwh=批准文号,fph=发票号,jglx=价格类型,yjg=原价,xjg=新价," +
                "rksl=入库数量,cksl=出库数量,yfbh=药房编号,yfmc=药房名称,fzr=负责人,lbmc=类别名称,sjlb=上级类别,lbbm=类别编码," +
                "jjje=进价金额,lsje=零售金额,pzs=品种数,qcsl=期初数量,jcsl=结存数量,fym=费用码,mc=名称,ly=来源,zycf=主要成分,gnzz=功能主治,yfyl=用法用量,blfy=不良反应,zysx=注意事项").Split(','))
                Caps[s.Split('=')[0]] = s.Split('=')[1];
        }

        /// <summary>Creates every control and tool-strip item the form declares and has not yet created, so the designer sets up only those it shows.</summary>
        public static void Create(object form)
        {
            foreach (var f in form.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
                if ((typeof(Control).IsAssignableFrom(f.FieldType) || typeof(ToolStripItem).IsAssignableFrom(f.FieldType)) && !f.FieldType.IsAbstract && f.GetValue(form) == null && f.FieldType.GetConstructor(Type.EmptyTypes) != null)
                    f.SetValue(form, Activator.CreateInstance(f.FieldType));
        }

        public static SqlParameter P(string name, object value) => new SqlParameter(name, value ?? DBNull.Value);

        /// <summary>The query's rows (an empty table when it fails), the table named after strTable.</summary>
        public static DataTable Query(string strTable, string strSql, params SqlParameter[] parms)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql(strSql, parms) ?? new DataTable();
            dt.TableName = strTable;
            return dt;
        }

        /// <summary>The lines of a document (strKey = dh), or none.</summary>
        public static DataTable Lines(string strTable, string strKey, object dh) =>
            Query(strTable, "select * from " + strTable + " where " + strKey + "=@dh order by id", P("@dh", dh?.ToString() ?? ""));

        /// <summary>Chinese captions on the grid's columns; id hidden.</summary>
        public static void Caption(Control grid)
        {
            if (grid is DataGridView dgv)
                foreach (DataGridViewColumn c in dgv.Columns) { c.Visible = !c.DataPropertyName.Equals("id", StringComparison.OrdinalIgnoreCase); if (Caps.TryGetValue(c.DataPropertyName, out string t)) c.HeaderText = t; }
            else if (grid is C1FlexGrid fg)
                foreach (Column c in fg.Cols) if (c.Name != null) { c.Visible = !c.Name.Equals("id", StringComparison.OrdinalIgnoreCase); if (Caps.TryGetValue(c.Name, out string t)) c.Caption = t; }
        }

        /// <summary>The grid on the binding source, docked to fill, with captions; read-only unless editable.</summary>
        public static void Grid(Control grid, BindingSource bs, bool editable = false)
        {
            grid.Dock = DockStyle.Fill;
            if (grid is DataGridView dgv)
            {
                dgv.ReadOnly = !editable;
                dgv.AllowUserToAddRows = false;
                dgv.SelectionMode = editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                dgv.DataBindingComplete += (s, e) => Caption(dgv);
                // bound once the source has a table, and again when its columns change (Mono keeps the first ones)
                string cols = null;
                EventHandler bind = (s, e) =>
                {
                    if (bs.DataSource == null) return;
                    string now = bs.DataSource is DataTable t ? string.Join(",", System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<DataColumn>(t.Columns), c => c.ColumnName)) : "";
                    if (dgv.DataSource != null && now == cols) return;
                    if (dgv.DataSource != null)
                    {
                        dgv.CurrentCell = null;
                        dgv.DataSource = null;
                    }
                    cols = now;
                    dgv.DataSource = bs;
                };
                bs.DataSourceChanged += bind;
                bind(null, EventArgs.Empty);
            }
            else if (grid is C1FlexGrid fg)
            {
                fg.AllowEditing = editable;
                fg.AfterDataRefresh += (s, e) => Caption(fg);
                fg.DataSource = bs;
            }
        }

        /// <summary>Captions and their inputs in rows of iCols pairs from (x, y); an input's column goes in its Tag.</summary>
        public static void Fields(Control parent, int x, int y, int iCols, Label[] labels, string texts, Control[] inputs, string cols)
        {
            string[] t = texts.Split(','), c = cols?.Split(',');
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = t[i];
                labels[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                labels[i].SetBounds(x + i % iCols * 240, y + i / iCols * 28, 78, 21);
                parent.Controls.Add(labels[i]);
                if (i >= inputs.Length || inputs[i] == null) continue;
                inputs[i].SetBounds(x + 80 + i % iCols * 240, y + i / iCols * 28, 150, 21);
                if (c != null && i < c.Length && c[i].Length > 0) inputs[i].Tag = c[i];
                parent.Controls.Add(inputs[i]);
            }
        }

        /// <summary>The start and the day after the end of a date-range control (Mydatetime01/02/04: its two pickers).</summary>
        public static DateTime[] Range(Control c)
        {
            var p = new List<DateTimePicker>();
            foreach (Control x in c.Controls) if (x is DateTimePicker d) p.Add(d);
            return p.Count < 2 ? new[] { DateTime.Today, DateTime.Today.AddDays(1) } : new[] { p[0].Value.Date, p[1].Value.Date.AddDays(1) };
        }

        /// <summary>Sets the start of a date-range control's range (its first picker).</summary>
        public static void From(Control c, DateTime d)
        {
            foreach (Control x in c.Controls) if (x is DateTimePicker p) { p.Value = d; return; }
        }

        /// <summary>The values of a column of a table as a combo box's list (the text stays editable).</summary>
        public static void Items(ComboBox cb, string strSql)
        {
            cb.Items.Clear();
            foreach (DataRow dr in Query("", strSql).Rows) cb.Items.Add(dr[0].ToString());
        }

        /// <summary>
        /// Saves the tagged inputs of the form into the row: a new (detached) row is added to its table and inserted,
        /// else updated. strNeed: the columns that may not be empty. The error text, or "" when saved.
        /// </summary>
        public static string SaveRow(Control form, DataRow dr, string strNeed)
        {
            try
            {
                new MyCommon().FunControlToDataRow(dr, form);
                foreach (string c in strNeed.Split(','))
                    if (c.Length > 0 && dr[c].ToString().Trim() == "") return (Caps.TryGetValue(c, out string t) ? t : c) + "不能为空！";
                if (dr.RowState == DataRowState.Detached)
                {
                    RunSqlCommon.RunDataAdd(dr);
                    dr.Table.Rows.Add(dr);
                }
                else RunSqlCommon.RunDataEdit(dr);
                dr.AcceptChanges();
                return "";
            }
            catch (ArgumentException)
            {
                return "数据录入错误，请录入数字!";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>An editor shows its row: a new one first gets the defaults (column, value pairs).</summary>
        public static void ShowRow(Control form, DataRow dr, params object[] defaults)
        {
            if (dr.RowState == DataRowState.Detached)
                for (int i = 0; i + 1 < defaults.Length; i += 2) dr[(string)defaults[i]] = defaults[i + 1] ?? DBNull.Value;
            new MyCommon().FunDataRowToControl(form, dr);
        }

        /// <summary>保存 of an editor: SaveRow, then the editor closes (OK), or the error is shown.</summary>
        public static void Save(Form form, DataRow dr, string strNeed)
        {
            string err = SaveRow(form, dr, strNeed);
            if (err != "") ZnGeneral.JbMess(err);
            else form.DialogResult = DialogResult.OK;
        }

        /// <summary>新增 (a new row of the table) or 修改 (the current row) through the editor; true when it saved.</summary>
        public static bool Edit(DataTable dt, BindingSource bs, bool bAdd, Func<DataRow, Form> editor)
        {
            DataRow dr = bAdd ? dt?.NewRow() : (bs.Current as DataRowView)?.Row;
            if (dr == null)
            {
                new MyCommon().FunShowinfo1();
                return false;
            }
            using (Form f = editor(dr))
                return f.ShowDialog() == DialogResult.OK;
        }

        /// <summary>删除: the current row, once confirmed.</summary>
        public static bool Delete(BindingSource bs)
        {
            if (!(bs.Current is DataRowView v)) new MyCommon().FunShowinfo1();
            else if (ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                RunSqlCommon.RunDataDel(v.Row);
                v.Row.Delete();
                v.Row.Table.AcceptChanges();
                return true;
            }
            return false;
        }

        /// <summary>A new document number: the prefix, today's date and the next number of the day (RK20240102001).</summary>
        public static string NewDh(string prefix, string strTable, string strCol)
        {
            string day = prefix + DateTime.Now.ToString("yyyyMMdd");
            object n = DbHelperMsSql.GetSingle("", "select count(*) from " + strTable + " where " + strCol + " like @p", P("@p", day + "%"));
            return day + (Convert.ToInt32(n) + 1).ToString("000");
        }

        /// <summary>The stock of the drug in y{sys}_kcxxb: of the batch, or of all its batches when ph is null.</summary>
        public static decimal Stock(string sys, object ypbm, object ph)
        {
            object n = DbHelperMsSql.GetSingle("", "select sum(kcsl) from y" + sys + "_kcxxb where ypbm=@bm" + (ph == null ? "" : " and isnull(ph,'')=@ph"),
                P("@bm", ypbm?.ToString()), P("@ph", ph?.ToString() ?? ""));
            return ZnGeneral.GetValueDecimal(n);
        }

        /// <summary>Adds qty (negative: takes) to the stock of the line's drug and batch; a new batch gets its row from the line.</summary>
        public static void Move(string sys, DataRow line, decimal qty)
        {
            string t = "y" + sys + "_kcxxb";
            object V(string c) => line.Table.Columns.Contains(c) ? line[c] : DBNull.Value;
            if (DbHelperMsSql.ExecuteSql("", "update " + t + " set kcsl=isnull(kcsl,0)+@q where ypbm=@bm and isnull(ph,'')=@ph",
                P("@q", qty), P("@bm", V("ypbm")), P("@ph", V("ph").ToString())) > 0) return;
            DbHelperMsSql.ExecuteSql("", "insert into " + t + " (ypbm,ypmc,gg,dw,ph,yxq,cd,jj,lsj,kcsl) values (@bm,@mc,@gg,@dw,@ph,@yxq,@cd,@jj,@lsj,@q)",
                P("@bm", V("ypbm")), P("@mc", V("ypmc")), P("@gg", V("gg")), P("@dw", V("dw")), P("@ph", V("ph").ToString()), P("@yxq", V("yxq")),
                P("@cd", V("cd")), P("@jj", V("jj")), P("@lsj", V("lsj")), P("@q", qty));
        }

        /// <summary>The first line whose quantity is more than the stock of its batch (ph null: of the drug), as a message; "" when all are in stock.</summary>
        public static string Short(string sys, DataTable lines, bool byBatch)
        {
            var need = new Dictionary<string, decimal>();
            foreach (DataRow dr in lines.Select())
            {
                object ph = byBatch ? dr["ph"] : null;
                string k = dr["ypbm"] + "\u0001" + ph;
                need[k] = (need.TryGetValue(k, out decimal d) ? d : 0) + ZnGeneral.GetValueDecimal(dr["sl"]);
                if (need[k] > Stock(sys, dr["ypbm"], ph)) return dr["ypmc"] + " 库存不足（库存 " + Stock(sys, dr["ypbm"], ph).ToString("0.##") + "）！";
            }
            return "";
        }

        /// <summary>Takes qty of the drug from its batches, earliest expiry first; one copy of the line per batch taken (with its ph, yxq, jj).</summary>
        public static List<DataRow> TakeByExpiry(string sys, DataRow line, decimal qty, DataTable into)
        {
            var taken = new List<DataRow>();
            DataTable b = Query("", "select * from y" + sys + "_kcxxb where ypbm=@bm and kcsl>0 order by yxq, id", P("@bm", line["ypbm"].ToString()));
            foreach (DataRow k in b.Rows)
            {
                if (qty <= 0) break;
                decimal q = Math.Min(qty, ZnGeneral.GetValueDecimal(k["kcsl"]));
                DataRow dr = into.NewRow();
                foreach (DataColumn c in into.Columns)
                    if (!c.ColumnName.Equals("id", StringComparison.OrdinalIgnoreCase) && k.Table.Columns.Contains(c.ColumnName)) dr[c] = k[c.ColumnName];
                dr["sl"] = q;
                if (into.Columns.Contains("je")) dr["je"] = Math.Round(q * ZnGeneral.GetValueDecimal(dr["jj"]), 2);
                Move(sys, dr, -q);
                into.Rows.Add(dr);
                taken.Add(dr);
                qty -= q;
            }
            return taken;
        }

        /// <summary>Saves a document: its head (the amount the lines' sum) and its lines (strKey = the head's number).</summary>
        public static bool SaveDoc(DataRow head, DataTable lines, string strKey)
        {
            try
            {
                foreach (DataRow dr in lines.Select()) dr[strKey] = head[strKey];
                if (head.Table.Columns.Contains("je") && lines.Columns.Contains("je")) head["je"] = lines.Compute("sum(je)", "");
                if (head.RowState == DataRowState.Detached)
                {
                    RunSqlCommon.RunDataAdd(head);
                    head.Table.Rows.Add(head);
                }
                else RunSqlCommon.RunDataEdit(head);
                head.AcceptChanges();
                return new MyCommon().FunInsertUpdateAll(lines.TableName, "保存", lines);
            }
            catch (Exception ex)
            {
                ZnGeneral.JbMess("保存：" + ex.Message);
                return false;
            }
        }

        /// <summary>审核: moves the stock by the lines (sign 1 adds, -1 takes, then they must be in stock) and marks the head approved; the error text, or "".</summary>
        public static string Approve(string sys, DataRow head, DataTable lines, int sign)
        {
            if (head["zt"].ToString() == Done) return "单据已审核！";
            if (lines.Rows.Count == 0) return "单据没有明细！";
            string err = sign < 0 ? Short(sys, lines, true) : "";
            if (err != "") return err;
            foreach (DataRow dr in lines.Rows) Move(sys, dr, sign * ZnGeneral.GetValueDecimal(dr["sl"]));
            head["zt"] = Done;
            RunSqlCommon.RunDataEdit(head);
            head.AcceptChanges();
            return "";
        }

        /// <summary>Deletes an unapproved document with its lines; the error text, or "".</summary>
        public static string DelDoc(DataRow head, string strLines, string strKey)
        {
            if (head["zt"].ToString() == Done) return "单据已审核，不能删除！";
            RunSqlCommon.RunDataDel(strLines, strKey, head[strKey].ToString());
            RunSqlCommon.RunDataDel(head);
            head.Delete();
            head.Table.AcceptChanges();
            return "";
        }
    }

    /// <summary>A document browser (入库, 出库, 请领, 采购): heads of the date range, the current head's lines, 新增/修改/删除
    /// through the editor, 审核.</summary>
    public class YkBrowse
    {
        private readonly string sys, main, lines, key;
        private readonly BindingSource bs, bsMx;
        private readonly Func<DataRow, Form> editor;
        public DataTable Table;
        public DateTimePicker From, To;

        public YkBrowse(string sys, string main, string lines, string key, BindingSource bs, BindingSource bsMx, Func<DataRow, Form> editor)
        {
            this.sys = sys.ToLower();
            this.main = main;
            this.lines = lines;
            this.key = key;
            this.bs = bs;
            this.bsMx = bsMx;
            this.editor = editor;
            if (bsMx != null) bs.CurrentChanged += (s, e) => bsMx.DataSource = Current == null ? null : YkStock.Lines(lines, key, Current[key]);
        }

        public DataRow Current => (bs.Current as DataRowView)?.Row;

        /// <summary>The heads of the date range (all when no range is shown), newest first; text filters them.</summary>
        public void Query(string text)
        {
            string w = From == null ? "1=1" : "rq>=@a and rq<@b";
            Table = YkStock.Query(main, "select * from " + main + " where " + w + " order by id desc",
                YkStock.P("@a", From?.Value.Date), YkStock.P("@b", To?.Value.Date.AddDays(1)));
            bs.DataSource = Table;
            if (!string.IsNullOrEmpty(text)) new MyCommon().BsQuery(text, new[] { key, "czy", "zt", "bz" }, bs, true);
            if (bs.Count == 0 && bsMx != null) bsMx.DataSource = null;
        }

        private void Open(DataRow dr)
        {
            using (Form f = editor(dr))
                if (f.ShowDialog() == DialogResult.OK) Query("");
        }

        public void Add()
        {
            if (Table == null) Query("");
            Open(Table.NewRow());
        }

        /// <summary>修改 (or view, once approved) of the current head.</summary>
        public void Edit()
        {
            if (Current == null) new MyCommon().FunShowinfo1();
            else Open(Current);
        }

        public void Del()
        {
            if (Current == null) new MyCommon().FunShowinfo1();
            else if (ZnGeneral.JbMess("确定删除单据" + Current[key] + "吗？", "yesno"))
            {
                string err = YkStock.DelDoc(Current, lines, key);
                if (err != "") ZnGeneral.JbMess(err);
            }
        }

        /// <summary>审核 of the current head: sign 1 adds its lines to the stock, -1 takes them.</summary>
        public void Approve(int sign)
        {
            if (Current == null) { new MyCommon().FunShowinfo1(); return; }
            if (!ZnGeneral.JbMess("确定审核单据" + Current[key] + "吗？审核后库存随之变动，单据不能再修改。", "yesno")) return;
            string err = YkStock.Approve(sys, Current, YkStock.Lines(lines, key, Current[key]), sign);
            ZnGeneral.JbMess(err == "" ? "审核完成！" : err);
            bs.ResetCurrentItem();
        }
    }
}
