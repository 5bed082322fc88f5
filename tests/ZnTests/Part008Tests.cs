using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using EvlaRix.Class;
using EvlaRix.Frm;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>008 EvlaRix: lab item catalogue, advice texts, lab requests, record query, specimen reception.</summary>
    public class Part008Tests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, F).Invoke(o, args);

        private static void Pick(BindingSource bs, string col, object value)
        {
            bs.Position = bs.Find(col, value);
        }

        [Fact]
        public void CategoryAndItemAreSavedAndItemsFollowTheCategory()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from JL_XMLB where lbmc like N'测008%'");
            using (var b = new Frm检验项目Brow())
            {
                Call(b, "LoadData");
                var lb = Get<DataTable>(b, "_dtLb");
                using (var f = new Frm检验项目类别Edit(lb, lb.NewRow(), "新增"))
                {
                    Get<TextBox>(f, "myTextBox2").Text = "测008类别";
                    Get<NumericUpDown>(f, "myNumericUpDown1").Value = 3;
                    Call(f, "M保存ToolbarSave", null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                Assert.True(MyClass.Save(lb));
                DataRow lbRow = lb.Select("lbmc = '测008类别'")[0];
                var mx = Get<DataTable>(b, "_dtMx");
                using (var f = new Frm检验项目内容Edit(mx, mx.NewRow(), "新增", lbRow))
                {
                    Get<TextBox>(f, "myTextBox2").Text = "测008血糖";
                    Get<TextBox>(f, "myTextBox3").Text = "mmol/L";
                    Call(f, "M保存ToolbarSave", null, EventArgs.Empty);
                }
                Assert.True(MyClass.Save(mx));
                Call(b, "LoadData");
                Pick(Get<BindingSource>(b, "_bs00"), "lbmc", "测008类别");
                var items = Get<BindingSource>(b, "_null00");
                Assert.Single(items);
                Assert.Equal("测008血糖", ((DataRowView)items[0])["xmmc"]);
            }
            Assert.Equal(3, Convert.ToInt32(RunSqlCommon.GetDataTableSql("select xh from JL_XMLB where lbmc = N'测008类别'").Rows[0][0]));
        }

        [Fact]
        public void AdviceIsKeptUnderItsCategory()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("insert into JL_XMLB (lbmc) values (N'测008建议类')");
            using (var b = new Frm检验建议Brow())
            {
                Call(b, "LoadData");
                var lbs = Get<BindingSource>(b, "_objBSourceJBZS");
                Pick(lbs, "lbmc", "测008建议类");
                var jy = Get<DataTable>(b, "_objTbJL_XMJY");
                using (var f = new Frm检验建议Edit(jy, jy.NewRow(), "新增", ((DataRowView)lbs.Current).Row))
                {
                    Get<TextBox>(f, "myTextBox2").Text = "多饮水";
                    Call(f, "M保存ToolbarSave", null, EventArgs.Empty);
                }
                Assert.True(MyClass.Save(jy));
                Call(b, "LoadData");
                Pick(Get<BindingSource>(b, "_objBSourceJBZS"), "lbmc", "测008建议类");
                Assert.Single(Get<BindingSource>(b, "_objBSourceJL_XMJY"));
            }
        }

        [Fact]
        public void RequestGetsItemsWithResultsAndIsFoundByTheQuery()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("insert into JL_XMMX (xmmc, dw, ckz) values (N'测008白细胞', N'10^9/L', N'4-10')");
            string lsh;
            using (var f = new Frm检验管理())
            {
                Call(f, "Frm检验管理_Load", null, EventArgs.Empty);
                Call(f, "New_Click", null, EventArgs.Empty);
                var row = Get<DataRow>(f, "_rowPb");
                lsh = row["lsh"].ToString();
                Get<TextBox>(f, "textBox2").Text = "测008病人";
                Pick(Get<BindingSource>(f, "_bs2"), "xmmc", "测008白细胞");
                Call(f, "AddItem_Click", null, EventArgs.Empty);
                Call(f, "Save_Click", null, EventArgs.Empty);
            }
            DataTable mx = RunSqlCommon.GetDataTableSql("select m.ckz from JL_JLMX m join JL_JLZB z on z.id = m.zbid where z.lsh = '" + lsh + "'");
            Assert.Equal("4-10", mx.Rows[0][0]);
            using (var q = new Frm检验查询(true))
            {
                Get<TextBox>(q, "textBox1").Text = lsh;
                Call(q, "tsLd_Click", null, EventArgs.Empty);
                Assert.Single(Get<BindingSource>(q, "bindSource"));
                Call(q, "tsSave_Click", null, EventArgs.Empty);
                Assert.Equal("测008病人", q._runDr["xm"]);
            }
        }

        [Fact]
        public void ReceivedSpecimenLeavesTheList()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("insert into JL_JLZB (lsh, xm) values ('R008', N'测008标本')");
            using (var f = new Frm接收标本())
            {
                Call(f, "LoadData");
                var bs = Get<BindingSource>(f, "_objBSourceTZ");
                Pick(bs, "lsh", "R008");
                Call(f, "Receive_Click", null, EventArgs.Empty);
                Assert.Equal(-1, Get<BindingSource>(f, "_objBSourceTZ").Find("lsh", "R008"));
            }
            Assert.Equal("已接收", RunSqlCommon.GetDataTableSql("select zt from JL_JLZB where lsh = 'R008'").Rows[0][0]);
        }

        [Fact]
        public void NumbersAndTextsGoBetweenBoxesAndRow()
        {
            var dt = new DataTable("JL_JGGL");
            dt.Columns.Add("ckz");
            dt.Columns.Add("ckxx", typeof(decimal));
            using (var f = new Frm检验项目参考值Editt(dt, dt.NewRow(), "新增"))
            {
                Get<TextBox>(f, "myTextBox1").Text = "阴性";
                Get<NumericUpDown>(f, "myNumericUpDown3").Value = 2.5m;
                Call(f, "M保存ToolbarSave", null, EventArgs.Empty);
            }
            Assert.Single(dt.Rows);
            Assert.Equal("阴性", dt.Rows[0]["ckz"]);
            Assert.Equal(2.5m, dt.Rows[0]["ckxx"]);
            using (var f = new Frm检验项目参考值Editt(dt, dt.Rows[0], "修改"))
                Assert.Equal(2.5m, Get<NumericUpDown>(f, "myNumericUpDown3").Value);
        }
    }
}
