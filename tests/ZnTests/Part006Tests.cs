using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;
using ZnWzGl;
using ZnWzGl.Frm;

namespace ZnTests
{
    /// <summary>006 ZnWzGl: materials catalogue, receipts, issues, returns, adjustments, stocktake and the in/out query through the real forms.</summary>
    public class Part006Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T F<T>(object frm, string name) => LoginTests.Field<T>(frm, name);

        private static decimal Stock(string bm) => ZnGeneral.GetValueDecimal(DbHelperMsSql.GetSingle("", "select kcsl from WZ_XX where bm='" + bm + "'"));

        private static DataRow NewZb(string table, string lx)
        {
            DataRow dr = RunSqlCommon.GetDataTableSql("select * from " + table + " where 1=2").NewRow();
            dr["lx"] = lx;
            return dr;
        }

        private static void Shot(Form frm, string name)
        {
            frm.Show();
            Application.DoEvents();
            System.Threading.Thread.Sleep(300);
            Application.DoEvents();
            Desktop.Run("import", "-window root /tmp/p006-" + name + ".png");
        }

        /// <summary>Adds a material, receives 10, issues 3, returns 1, and sees the stock and the in/out query.</summary>
        [Fact]
        public void StoreChosenFromTheMenuIsKeptAndTheChooserCloses()
        {
            string before = ZnGeneral.IniRead(ZnWzGl.WzClass.StrIni, "仓库");
            var f = new ZnWzGl.Frm.FrmTzCkSel();
            try
            {
                f.Show();   // as the menu opens it
                F<ComboBox>(f, "comboBox1").Text = "三号库";
                F<Button>(f, "button1").PerformClick();
                Assert.Equal("三号库", ZnGeneral.IniRead(ZnWzGl.WzClass.StrIni, "仓库"));
                Assert.True(f.IsDisposed || !f.Visible);
            }
            finally
            {
                f.Dispose();
                new valvalio.MyClass.MyCommon().IniWrite(ZnWzGl.WzClass.StrIni, "仓库", before ?? "", true);
            }
        }

        [Fact]
        public void MaterialReceivedIssuedReturnedAndQueried()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string bm = "T" + DateTime.Now.Ticks % 100000000;
            using (var frm = new FrmWzxxEdit("新增", RunSqlCommon.GetDataTableSql("select * from WZ_XX where 1=2"), null, null, new BindingSource()))
            {
                frm.Show();
                F<MyTextBox>(frm, "myTextBox1").Text = bm;
                F<MyTextBox>(frm, "myTextBox2").Text = "测试纱布" + bm;
                F<MyComboBox>(frm, "comboBox1").Text = "卫生材料";
                F<MyTextNumBox>(frm, "numBox1").Text = "2.5";
                F<MyButtonPelmenia>(frm, "button1").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(0m, Stock(bm));
            using (var frm = new FrmRkEdit(NewZb("WZ_RKZB", "物资")))
            {
                frm.Show();
                F<TextBox>(frm, "textBox1").Text = bm;
                F<MyTextNumBox>(frm, "numBox1").Text = "10";
                F<MyButtonPelmenia>(frm, "button1").PerformClick();
                Assert.Equal("25.00", F<MyTextNumBox>(frm, "numBox5").Text);
                Shot(frm, "rkedit");
                F<ToolStripButton>(frm, "toolStripButton1").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(10m, Stock(bm));
            using (var frm = new FrmGzCkEdit(NewZb("WZ_CKZB", "物资")))
            {
                frm.Show();
                F<TextBox>(frm, "textBox1").Text = bm;
                F<MyTextNumBox>(frm, "myTextNumBox1").Text = "3";
                F<MyButtonPelmenia>(frm, "myButtonPelmenia1").PerformClick();
                F<MyButtonPelmenia>(frm, "myButtonPelmenia2").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(7m, Stock(bm));
            using (var frm = new FrmTkEdit(NewZb("WZ_TKZB", "物资")))
            {
                frm.Show();
                F<TextBox>(frm, "textBox1").Text = bm;
                F<MyTextNumBox>(frm, "myTextNumBox1").Text = "1";
                F<MyButtonPelmenia>(frm, "myButtonPelmenia1").PerformClick();
                F<ToolStripButton>(frm, "toolStripButton1").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(8m, Stock(bm));
            using (var frm = new FrmWzRckQuery("all"))
            {
                Shot(frm, "query");
                F<MyComboBox>(frm, "comboBox1").Text = "物资编码";
                F<BraraRen.MyContral.TTextBoxEx>(frm, "textBoxEx1").Text = bm;
                F<MyButtonPelmenia>(frm, "button1").PerformClick();
                DataTable dt = F<DataTable>(frm, "dataTable1");
                Assert.Equal(new[] { "入库", "出库", "退库" }, Array.ConvertAll(dt.Select("", "rq, djh"), r => r["fx"].ToString()));
                Assert.Equal(14m, dt.Compute("sum(sl)", ""));
                Shot(frm, "query");
            }
            foreach (Form frm in new Form[] { new FrmWzxxBrow(), new FrmRkBrow(), new FrmCkBrow(), new FrmTkBrow(), new InventoryAdjustBrowseForm(), new Frm物资盘点(), new Frm出库统计表(), new Frm入出库汇总表() })
                using (frm) Shot(frm, frm.GetType().Name);
        }

        /// <summary>Adjustments and stocktake move the stock by type; deleting a document puts its stock back.</summary>
        [Fact]
        public void AdjustmentStocktakeAndDeleteMoveStock()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string bm = "A" + DateTime.Now.Ticks % 100000000;
            RunSqlCommon.RunMysql("insert into WZ_XX (bm, mc, dj, kcsl) values ('" + bm + "', N'测试手套', 1, 20)");
            DataTable zb = RunSqlCommon.GetDataTableSql("select * from QUERY_WZ_KCTZ where 1=2");
            using (var frm = new FrmKctzEdit(zb, new[] { "报损", "报溢" }, "", new BindingSource()))
            {
                frm.Show();
                Assert.True(WzClass.AddLine(F<DataTable>(frm, "_dtMx"), WzClass.Wz(bm).Rows[0], 4, 1));
                F<MyButtonPelmenia>(frm, "myButtonPelmenia1").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal(16m, Stock(bm));
            DataRow ck = NewZb("WZ_CKZB", "物资");
            DataTable mx = WzClass.Mx("WZ_CKMX", DBNull.Value);
            WzClass.AddLine(mx, WzClass.Wz(bm).Rows[0], 5, 1);
            Assert.True(WzClass.SaveDoc(ck, mx, "WZ_CKMX"));
            Assert.Equal(11m, Stock(bm));
            mx.Rows[0]["sl"] = 2m;
            Assert.True(WzClass.SaveDoc(ck, mx, "WZ_CKMX"));
            Assert.Equal(14m, Stock(bm));
            WzClass.DelDoc(ck, "WZ_CKMX");
            Assert.Equal(16m, Stock(bm));
            using (var frm = new Frm物资盘点())
            {
                frm.Show();
                F<BraraRen.MyContral.TTextBoxEx>(frm, "textBoxEx1").Text = bm;
                DataRow dr = F<DataTable>(frm, "dataTable1").Select("bm='" + bm + "'")[0];
                dr["pds"] = 15m;
                var answer = Desktop.Answer("系统提示", "OK");
                F<MyButtonPelmenia>(frm, "button2").PerformClick();
                Assert.True(answer.Result);
            }
            Assert.Equal(15m, Stock(bm));
        }

        /// <summary>The stock direction of each document type, and a line refused without a positive quantity.</summary>
        [Fact]
        public void StockDirectionAndRefusedLines()
        {
            Assert.Equal(1, WzClass.Sign("WZ_RKMX", "物资"));
            Assert.Equal(-1, WzClass.Sign("WZ_CKMX", "工装"));
            Assert.Equal(1, WzClass.Sign("WZ_TKMX", "物资"));
            Assert.Equal(1, WzClass.Sign("WZ_KCTZMX", "盘盈"));
            Assert.Equal(-1, WzClass.Sign("WZ_KCTZMX", "报损"));
            Assert.Equal("WZ_GZRKMX", WzClass.MxOf("WZ_RKZB", "工装"));
            Assert.Equal("WZ_KCTZMX", WzClass.MxOf("QUERY_WZ_KCTZ", "盘亏"));
            var mx = new DataTable();
            foreach (string c in "wzid,bm,mc,gg,dw,sl,dj,je".Split(',')) mx.Columns.Add(c, c == "sl" || c == "dj" || c == "je" ? typeof(decimal) : typeof(string));
            var wz = new DataTable();
            foreach (string c in "id,bm,mc,gg,dw".Split(',')) wz.Columns.Add(c);
            DataRow w = wz.Rows.Add("1", "001", "纱布", "8cm", "卷");
            foreach (decimal sl in new[] { 0m, -1m })
            {
                var answer = Desktop.Answer("系统提示", "OK");
                Assert.False(WzClass.AddLine(mx, w, sl, 2));
                Assert.True(answer.Result);
            }
            Assert.True(WzClass.AddLine(mx, w, 3, 2.5m));
            Assert.Equal(7.5m, mx.Rows[0]["je"]);
        }
    }
}
