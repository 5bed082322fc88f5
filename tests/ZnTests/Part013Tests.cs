using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using IxleRen.YkClass;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>013 drug warehouse screens against the SQL Server replacement, then the rules they rest on.</summary>
    public class Part013Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        private static T Get<T>(object o, string f) =>
            (T)o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void SupplierScreenRestoreDefaultListsSuppliers()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into yp_ghs (dwmc) values (@m)", new SqlParameter("@m", "测试供货商"));
            using (var f = new IxleRen.Frm.FrmWldwGhs())
            {
                Call(f, "BtnDefault_Click", f, EventArgs.Empty);
                DataTable dt = Get<DataTable>(f, "dataTable");
                Assert.Equal("yp_ghs", dt.TableName);
                Assert.Contains(dt.Select(), r => r["dwmc"].ToString() == "测试供货商");
            }
        }

        [Fact]
        public void DrugCatalogueFindsDuplicatesByKey()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            foreach (string cd in new[] { "甲厂", "乙厂" })
                DbHelperMsSql.ExecuteSql("insert into yp_ypxxb (ypmc, gg, xdw, ph, cd, lsj) values (@m, '0.25g', N'粒', 'P1', @cd, 1)", new SqlParameter("@m", "重复测试药"), new SqlParameter("@cd", cd));
            using (var f = new IxleRen.Frm.FrmYpinfoBrow("1"))
            {
                Call(f, "LoadData", new object[] { null });
                Call(f, "FindDuplicates", "药名+规格+小单位+批号");
                var byBatch = (DataTable)Get<BindingSource>(f, "_source").DataSource;
                Assert.Equal(2, byBatch.Select("ypmc='重复测试药'").Length);
                Call(f, "FindDuplicates", "药名+规格+小单位+产地");
                var byPlace = (DataTable)Get<BindingSource>(f, "_source").DataSource;
                Assert.Empty(byPlace.Select("ypmc='重复测试药'"));
            }
        }

        [Fact]
        public void PriceAdjustmentWritesRetailPrice()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into yp_ypxxb (ypmc, lsj, hyj) values (@m, 2, 2)", new SqlParameter("@m", "调价测试药"));
            using (var f = new IxleRen.FrmYf.FrmYpTjd("k"))
            {
                Call(f, "QueryData", 1);
                var bs = Get<BindingSource>(f, "bsYpxxb");
                bs.Position = bs.Find("ypmc", "调价测试药");
                Get<TextBox>(f, "tTextBoxEx1").Text = "9.5";
                Call(f, "AdjustPrice", "零售价");
            }
            DataTable dt = RunSqlCommon.GetDataTableSql("select lsj, hyj from yp_ypxxb where ypmc=@m", new[] { new SqlParameter("@m", "调价测试药") });
            Assert.Equal(9.5m, Convert.ToDecimal(dt.Rows[0]["lsj"]));
            Assert.Equal(2m, Convert.ToDecimal(dt.Rows[0]["hyj"]));
        }

        [Fact]
        public void ArrearsQueryFillsGrid()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into query_cf_cfmxbx (cfh, xm, je, zt) values ('C1', @x, 5, N'欠费')", new SqlParameter("@x", "欠费病人"));
            using (var f = new IxleRen.FrmXs.FrmQtqfGl())
            {
                Call(f, "QueryButton_Click", f, EventArgs.Empty);
                Assert.Contains(Get<DataTable>(f, "_dataTable").Select(), r => r["xm"].ToString() == "欠费病人");
            }
        }

        [Fact]
        public void AddRowKeepsEarlierErrorsAndSavesOtherwise()
        {
            var dt = new DataTable("none");
            dt.Columns.Add("a");
            Assert.Equal("前错", ZnYkClass.AddRow(dt, "前错", "a", "x"));
            Assert.Empty(dt.Rows);
            Assert.True(Db(), "the SQL Server replacement answers");
            DataTable gs = MySql.GetDataTable("*", "gs_kfwsdjlb", "1=2");
            Assert.Equal("", ZnYkClass.AddRow(gs, "", "person", "记录人", "time", DateTime.Today));
            Assert.True(Convert.ToInt32(gs.Rows[0]["id"]) > 0);
        }

        [Fact]
        public void RowColourAndDeptFill()
        {
            var dt = new DataTable();
            dt.Columns.Add("yzx");
            dt.Columns.Add("ks");
            dt.Rows.Add("TRUE", "");
            dt.Rows.Add("FALSE", "内科");
            var bs = new BindingSource { DataSource = dt };
            TorbeTro.SelteVia.ZnPublicClass.StrKs = "药剂科";
            ZnYkClass.UpdateKsys(bs);
            Assert.Equal("药剂科", dt.Rows[0]["ks"]);
            Assert.Equal("内科", dt.Rows[1]["ks"]);
            using (var f = new Form())
            {
                var g = new DataGridView { DataSource = bs };
                f.Controls.Add(g);
                f.CreateControl();
                g.CreateControl();
                var e = new DataGridViewRowPrePaintEventArgs(g, g.CreateGraphics(), g.ClientRectangle, g.ClientRectangle, 0, DataGridViewElementStates.None, "", g.DefaultCellStyle, false, false);
                ZnYkClass.GetRowColor(g, "yzx", "true", System.Drawing.Color.Red, e, false);
                Assert.Equal(System.Drawing.Color.Red, g.Rows[0].DefaultCellStyle.ForeColor);
            }
        }
    }
}
