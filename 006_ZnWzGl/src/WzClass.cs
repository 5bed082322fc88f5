using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace ZnWzGl
{
    /// <summary>
    /// What the materials screens share: grid captions and layout, and the stock documents (header *ZB, lines *MX):
    /// saving lines moves WZ_XX.kcsl by the change of their quantities (receipts, returns, 报溢, 盘盈 add; issues, 报损, 盘亏 take away).
    /// </summary>
    public static class WzClass
    {
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>();

        static WzClass()
        {
            foreach (string s in ("bm=编码,mc=名称,gg=规格,dw=单位,pym=拼音码,cd=产地,lb=类别,ck=仓库,cj=生产厂家,gys=供应商,gz=工装,zt=状态,dj=单价," +
                "kcsx=库存上限,kcxx=库存下限,kcsl=库存数量,rksl=入库数量,cksl=出库数量,tksl=退库数量,tzsl=调整数量,bz=备注,djh=单据号,rq=日期,lx=类型,ks=单位/科室,jsr=经手人,je=金额,czy=操作员,sl=数量,fx=方向,pds=实盘数").Split(','))
                Captions[s.Split('=')[0]] = s.Split('=')[1];
        }

        /// <summary>Chinese captions on the grid's columns; the key columns are hidden.</summary>
        public static void Caps(Control grid)
        {
            if (grid is DataGridView dgv)
                foreach (DataGridViewColumn c in dgv.Columns) Cap(c.DataPropertyName, t => c.HeaderText = t, v => c.Visible = v);
            else if (grid is C1FlexGrid fg)
                foreach (Column c in fg.Cols) if (c.Name != null) Cap(c.Name, t => c.Caption = t, v => c.Visible = v);
        }

        private static void Cap(string col, Action<string> text, Action<bool> visible)
        {
            if (Captions.TryGetValue(col.ToLower(), out string s)) text(s);
            visible(!(col.Equals("id", StringComparison.OrdinalIgnoreCase) || col == "zbid" || col == "wzid"));
        }

        /// <summary>A read-only grid on the binding source, docked to fill, with captions.</summary>
        public static void Grid(Control grid, BindingSource bs)
        {
            grid.Dock = DockStyle.Fill;
            if (grid is DataGridView dgv)
            {
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.DataBindingComplete += (s, e) => Caps(dgv);
                dgv.DataSource = bs;
                // bound again when the source's table changes, so the columns follow it (Mono keeps the first ones)
                bs.DataSourceChanged += (s, e) => { dgv.DataSource = null; dgv.DataSource = bs; };
            }
            else if (grid is C1FlexGrid fg)
            {
                fg.AllowEditing = false;
                fg.AfterDataRefresh += (s, e) => Caps(fg);
                fg.DataSource = bs;
            }
        }

        /// <summary>Captions and their inputs in rows of iCols pairs from (x, y); an input's column name goes in its Tag.</summary>
        public static void Fields(Control parent, int x, int y, int iCols, Label[] labels, string texts, Control[] inputs, string cols)
        {
            string[] t = texts.Split(','), c = cols == null ? null : cols.Split(',');
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = t[i];
                labels[i].TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                labels[i].SetBounds(x + i % iCols * 230, y + i / iCols * 28, 70, 21);
                parent.Controls.Add(labels[i]);
                if (i >= inputs.Length || inputs[i] == null) continue;
                inputs[i].SetBounds(x + 72 + i % iCols * 230, y + i / iCols * 28, 150, 21);
                if (c != null && i < c.Length && c[i].Length > 0) inputs[i].Tag = c[i];
                parent.Controls.Add(inputs[i]);
            }
        }

        /// <summary>The browser layout: query bar on top, headers above, the current header's lines below.</summary>
        public static void Browse(Control form, Control top, Label l1, TextBox find, Button query, Control dates, SplitContainer sc,
            Control p2, ToolStrip ts1, Control grid1, Control p3, Label l2, ToolStrip ts2, Control grid2)
        {
            l1.SetBounds(8, 8, 40, 20);
            find.SetBounds(50, 5, 150, 21);
            query.SetBounds(210, 3, 70, 25);
            dates.Location = new System.Drawing.Point(290, 3);
            top.Height = 32;
            top.Dock = DockStyle.Top;
            top.Controls.AddRange(new[] { l1, find, query, dates });
            l2.Dock = DockStyle.Top;
            sc.Dock = DockStyle.Fill;
            sc.Orientation = Orientation.Horizontal;
            p2.Dock = p3.Dock = DockStyle.Fill;
            p2.Controls.AddRange(new[] { grid1, ts1 });
            p3.Controls.AddRange(new[] { grid2, ts2, l2 });
            sc.Panel1.Controls.Add(p2);
            sc.Panel2.Controls.Add(p3);
            form.Controls.AddRange(new[] { sc, top });
            form.Size = new System.Drawing.Size(900, 600);
        }

        /// <summary>Settings file of the materials screens: 仓库, the store chosen in FrmTzCkSel.</summary>
        public const string StrIni = "ZnWzGl.ini";

        /// <summary>The combo box's items: the first column of the query's rows.</summary>
        public static void Items(ComboBox cb, string strSql)
        {
            DataTable dt = RunSqlCommon.GetDataTableSql(strSql);
            cb.Items.Clear();
            if (dt != null) foreach (DataRow dr in dt.Rows) if (dr[0].ToString().Length > 0) cb.Items.Add(dr[0].ToString());
        }

        /// <summary>The in/out records: every line with its direction fx (入库, 出库, 退库, or the adjustment type) and header.</summary>
        public const string Rck = "(select '入库' fx, z.djh, z.rq, z.ck, z.ks, m.wzid, m.bm, m.mc, m.gg, m.dw, m.sl, m.dj, m.je from WZ_RKZB z join WZ_RKMX m on m.zbid=z.id" +
            " union all select '入库', z.djh, z.rq, z.ck, z.ks, m.wzid, m.bm, m.mc, m.gg, m.dw, m.sl, m.dj, m.je from WZ_RKZB z join WZ_GZRKMX m on m.zbid=z.id" +
            " union all select '出库', z.djh, z.rq, z.ck, z.ks, m.wzid, m.bm, m.mc, m.gg, m.dw, m.sl, m.dj, m.je from WZ_CKZB z join WZ_CKMX m on m.zbid=z.id" +
            " union all select '退库', z.djh, z.rq, z.ck, z.ks, m.wzid, m.bm, m.mc, m.gg, m.dw, m.sl, m.dj, m.je from WZ_TKZB z join WZ_TKMX m on m.zbid=z.id" +
            " union all select z.lx, z.djh, z.rq, z.ck, z.ks, m.wzid, m.bm, m.mc, m.gg, m.dw, m.sl, m.dj, m.je from WZ_KCTZ z join WZ_KCTZMX m on m.zbid=z.id) t";

        /// <summary>Rows of the query over the in/out records (Rck) between the pickers' dates; more: further conditions.</summary>
        public static DataTable RckQuery(string strSql, DateTimePicker d1, DateTimePicker d2, params SqlParameter[] more)
        {
            var p = new List<SqlParameter> { new SqlParameter("@d1", d1.Value.Date), new SqlParameter("@d2", d2.Value.Date.AddDays(1)) };
            p.AddRange(more);
            return RunSqlCommon.GetDataTableSql(strSql, p.ToArray());
        }

        /// <summary>A 合计 row in column strCol: each listed column's aggregate over the rows.</summary>
        public static void Total(DataTable dt, Dictionary<string, AggregateEnum> agg, string strCol)
        {
            if (dt == null || dt.Rows.Count == 0) return;
            DataRow dr = dt.NewRow();
            dr[strCol] = "合计";
            foreach (var a in agg) dr[a.Key] = dt.Compute(a.Value.ToString().Replace("Average", "Avg") + "(" + a.Key + ")", "");
            dt.Rows.Add(dr);
        }

        /// <summary>-1 where the lines take stock away: issues, 报损, 盘亏.</summary>
        public static int Sign(string strMx, object lx)
        {
            return strMx == "WZ_CKMX" || lx is "报损" or "盘亏" ? -1 : 1;
        }

        /// <summary>Line table of a header table (WZ_RKZB with lx 工装: WZ_GZRKMX).</summary>
        public static string MxOf(string strZb, object lx)
        {
            return strZb == "WZ_RKZB" && lx is "工装" ? "WZ_GZRKMX" : strZb.Replace("QUERY_", "").Replace("ZB", "") + "MX";
        }

        /// <summary>Headers of the date range of the two pickers, newest first.</summary>
        public static DataTable Zb(string strZb, DateTimePicker d1, DateTimePicker d2)
        {
            return RunSqlCommon.GetDataTableSql("select * from " + strZb + " where rq>=@d1 and rq<@d2 order by rq desc, id desc",
                new[] { new SqlParameter("@d1", d1.Value.Date), new SqlParameter("@d2", d2.Value.Date.AddDays(1)) });
        }

        public static DataTable Mx(string strMx, object zbid)
        {
            return RunSqlCommon.GetDataTableSql("select * from " + strMx + " where zbid=@id order by id", new[] { new SqlParameter("@id", zbid) });
        }

        /// <summary>Materials whose code, name or pinyin code starts with the text (all when empty).</summary>
        public static DataTable Wz(string s)
        {
            return RunSqlCommon.GetDataTableSql("select * from WZ_XX where bm like @s or mc like @s or pym like @s order by bm", new[] { new SqlParameter("@s", s.Trim() + "%") });
        }

        /// <summary>A line of the material: refused without a material or with a quantity not above zero.</summary>
        public static bool AddLine(DataTable mx, DataRow wz, decimal sl, decimal dj)
        {
            if (wz == null || sl <= 0)
            {
                ZnGeneral.JbMess("请选择物资并录入大于零的数量！");
                return false;
            }
            DataRow dr = mx.NewRow();
            foreach (string c in new[] { "bm", "mc", "gg", "dw" }) dr[c] = wz[c];
            dr["wzid"] = wz["id"];
            dr["sl"] = sl;
            dr["dj"] = dj;
            dr["je"] = Math.Round(sl * dj, 2);
            mx.Rows.Add(dr);
            return true;
        }

        /// <summary>Saves the header (its amount the lines' sum) and the lines, and moves the stock.</summary>
        public static bool SaveDoc(DataRow zb, DataTable mx, string strMx)
        {
            zb["je"] = mx.Compute("sum(je)", "");
            if (zb.RowState == DataRowState.Detached) zb.Table.Rows.Add(zb);
            zb.Table.TableName = zb.Table.TableName.Replace("QUERY_", "");
            if (zb.RowState == DataRowState.Added) RunSqlCommon.RunDataAdd(zb);
            else if (zb.RowState == DataRowState.Modified) RunSqlCommon.RunDataEdit(zb);
            zb.AcceptChanges();
            return SaveMx(zb, mx, strMx);
        }

        private static bool SaveMx(DataRow zb, DataTable mx, string strMx)
        {
            int sign = Sign(strMx, zb["lx"]);
            foreach (DataRow dr in mx.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted))
            {
                bool del = dr.RowState == DataRowState.Deleted;
                decimal d = (del ? 0 : ZnGeneral.GetValueDecimal(dr["sl"])) - (dr.RowState == DataRowState.Added ? 0 : ZnGeneral.GetValueDecimal(dr["sl", DataRowVersion.Original]));
                if (!del) dr["zbid"] = zb["id"];
                DbHelperMsSql.ExecuteSql("update WZ_XX set kcsl=kcsl+@d where id=@id", new SqlParameter("@d", sign * d),
                    new SqlParameter("@id", dr["wzid", del ? DataRowVersion.Original : DataRowVersion.Current]));
            }
            return new MyCommon().FunInsertUpdateAll(strMx, "保存", mx);
        }

        /// <summary>Deletes the header and its lines; their stock goes back.</summary>
        public static void DelDoc(DataRow zb, string strMx)
        {
            DataTable mx = Mx(strMx, zb["id"]);
            foreach (DataRow dr in mx.Rows) dr.Delete();
            SaveMx(zb, mx, strMx);
            zb.Table.TableName = zb.Table.TableName.Replace("QUERY_", "");
            RunSqlCommon.RunDataDel(zb);
        }
    }

    /// <summary>A document browser: headers of the date range, the current header's lines, add, edit and delete through the editor.</summary>
    public class WzBrowse
    {
        private readonly string strZb;
        private readonly BindingSource bs, bsMx;
        private readonly valvalio.MyContral.Mydatetime01 dates;
        private readonly Func<DataRow, Form> edit;
        public DataTable Table;

        public WzBrowse(string zb, BindingSource bs, BindingSource bsMx, valvalio.MyContral.Mydatetime01 dates, TextBox find, Func<DataRow, Form> edit)
        {
            strZb = zb;
            this.bs = bs;
            this.bsMx = bsMx;
            this.dates = dates;
            this.edit = edit;
            bs.CurrentChanged += (s, e) => bsMx.DataSource = bs.Current is DataRowView v ? WzClass.Mx(WzClass.MxOf(strZb, v["lx"]), v["id"]) : null;
            find.TextChanged += (s, e) => new MyCommon().BsQuery(find.Text, new[] { "djh", "ks", "jsr", "lx" }, bs, true);
        }

        public void Query()
        {
            Table = WzClass.Zb(strZb, dates.dateTimePicker1, dates.dateTimePicker2);
            bs.DataSource = Table;
            if (bs.Count == 0) bsMx.DataSource = null;
        }

        public void Add(string lx)
        {
            DataRow dr = Table.NewRow();
            dr["lx"] = lx;
            Open(dr);
        }

        public void Edit()
        {
            if (bs.Current is DataRowView v) Open(v.Row);
            else new MyCommon().FunShowinfo1();
        }

        private void Open(DataRow dr)
        {
            using (Form f = edit(dr))
                if (f.ShowDialog() == DialogResult.OK) Query();
        }

        public void Del()
        {
            if (!(bs.Current is DataRowView v)) new MyCommon().FunShowinfo1();
            else if (ZnGeneral.JbMess("确定删除单据" + v["djh"] + "吗？", "yesno"))
            {
                WzClass.DelDoc(v.Row, WzClass.MxOf(strZb, v["lx"]));
                Query();
            }
        }
    }

    /// <summary>A document in its editor: the header row in the header controls, the material picked from the list, its lines.</summary>
    public class WzDoc
    {
        public readonly DataRow Zb;
        public readonly DataTable Mx;
        private readonly string strMx;
        private readonly Control head;
        private readonly DateTimePicker rq;
        private readonly BindingSource bsMx, bsWz = new BindingSource();

        /// <summary>A new header gets its number, today's date, the operator and the store chosen in FrmTzCkSel.
        /// list: a grid or combo box of the materials found by the text of find.</summary>
        public WzDoc(DataRow zb, string mx, Control head, DateTimePicker rq, TextBox find, Control list, Control grid, BindingSource bsMx)
        {
            Zb = zb;
            strMx = mx;
            this.head = head;
            this.rq = rq;
            this.bsMx = bsMx;
            if (zb.RowState == DataRowState.Detached)
            {
                zb["djh"] = DateTime.Now.ToString("yyyyMMddHHmmss");
                zb["rq"] = DateTime.Now;
                zb["czy"] = ZnPublicClass.StrCzy;
                zb["ck"] = ZnGeneral.IniRead(WzClass.StrIni, "仓库");
            }
            Mx = WzClass.Mx(mx, zb["id"]);
            WzClass.Grid(grid, bsMx);
            bsMx.DataSource = Mx;
            new MyCommon().FunDataRowToControl(head, zb);
            if (rq != null) rq.Value = ZnGeneral.GetValueDateTime(zb["rq"]);
            bsWz.DataSource = WzClass.Wz("");
            if (list is ComboBox cb)
            {
                cb.DisplayMember = "mc";
                cb.DataSource = bsWz;
            }
            else WzClass.Grid(list, bsWz);
            find.TextChanged += (s, e) => bsWz.DataSource = WzClass.Wz(find.Text);
        }

        /// <summary>The material picked in the list.</summary>
        public DataRow Wz
        {
            get { return bsWz.Current is DataRowView v ? v.Row : null; }
        }

        /// <summary>The picked material's price into dj, its name, size, unit and stock into the info controls.</summary>
        public void ShowWz(Control dj, params Control[] info)
        {
            if (Wz == null) return;
            dj.Text = Wz["dj"].ToString();
            string[] c = { "mc", "gg", "dw", "kcsl" };
            for (int i = 0; i < info.Length; i++) info[i].Text = Wz[c[i]].ToString();
        }

        /// <summary>1 adds the entered line (the quantity is then cleared), 2 deletes the current line, 3 saves; true once saved.</summary>
        public bool Action(int i, Control sl, Control dj, Control total)
        {
            bool saved = false;
            if (i == 1 && WzClass.AddLine(Mx, Wz, ZnGeneral.GetValueDecimal(sl.Text), ZnGeneral.GetValueDecimal(dj.Text))) sl.Text = "";
            else if (i == 2 && bsMx.Count > 0) bsMx.RemoveCurrent();
            else if (i == 3) saved = Save();
            bsMx.ResetBindings(false);
            total.Text = ZnGeneral.GetValueDecimal(Mx.Compute("sum(je)", "")).ToString("0.00");
            return saved;
        }

        /// <summary>Saves the header controls and lines; refused without lines.</summary>
        private bool Save()
        {
            if (Mx.Select().Length == 0)
            {
                ZnGeneral.JbMess("请先录入明细！");
                return false;
            }
            new MyCommon().FunControlToDataRow(Zb, head);
            if (rq != null) Zb["rq"] = rq.Value;
            return WzClass.SaveDoc(Zb, Mx, strMx);
        }
    }
}
