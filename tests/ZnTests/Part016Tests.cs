using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>016 Sichuan cooperative scheme screens against the Sichuan centre's replacement (ZnCentres.exe, /sc).</summary>
    public class Part016Tests
    {
        private static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        private static T Get<T>(object o, string f) =>
            (T)o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void CatalogueDownloadReplacesTheLocalTableOfTheKindWithTheCentres()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part022Tests.Sichuan();
            DbHelperMsSql.ExecuteSql("insert into SC_SW (NHID, NAME) values ('old', @n)", new SqlParameter("@n", "旧材料"));
            using (var f = new demo.Frm.Frm四川农合下载信息())
            {
                f.Show();
                Get<ToolStripComboBox>(f, "toolStripComboBox1").Text = "卫生材料";
                Part020Tests.Answer(() => { Call(f, "B下载疾病信息_Click", f, EventArgs.Empty); Call(f, "B更新本地数据库_Click", f, EventArgs.Empty); });
            }
            Assert.Equal(new[] { "2001", "2002" }, MySql.GetDataTable("NHID", "SC_SW", "").Select().Select(r => r[0].ToString()).OrderBy(x => x));
        }

        [Fact]
        public void TheDaysListGoesUpUnderThePairedCodeAndTheCentresAuditedClaimIsListed()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part022Tests.Sichuan();
            Part020Tests.Inpatient("Z1601", "农合", "赵大山", "510101001", "");
            DbHelperMsSql.ExecuteSql("update zy_cfq set xmbm='YP1601', ypmc=N'阿莫西林胶囊', xy_se=3000 where glid=(select id from zy_fzxxb where zy_zyh='Z1601')");
            DbHelperMsSql.ExecuteSql("insert into yp_ypxxb (ypbm, ypmc) values ('YP1601', @m)", new SqlParameter("@m", "阿莫西林胶囊"));
            DbHelperMsSql.ExecuteSql("insert into SC_Med (NHID, commodityname) values ('1001', @m)", new SqlParameter("@m", "阿莫西林胶囊"));
            using (var f = new demo.Frm.Frm四川省农合管理系统())
            {
                Centres.Answer(f.Show);
                var list = (DataTable)Get<BindingSource>(f, "_bsQuery").DataSource;
                Assert.Equal(false, list.Select("zy_zyh='Z1601'").Single()["yzx"]);
                // not yet admitted at the centre: the list is refused
                Get<BindingSource>(f, "_bsQuery").Position = list.Rows.IndexOf(list.Select("zy_zyh='Z1601'")[0]);
                Func<Form, bool> upload = d => { Call(d, "B上传清单_Click", d, EventArgs.Empty); return false; };
                Assert.Contains(Centres.Answer(() => Call(f, "B上传单个清单_Click", f, EventArgs.Empty), upload), s => s.Contains("该患者还没有办理入院登记"));
                var adm = Part022Tests.Plugin("nhSiChuan").GetType("TeltaVo.MyClass.InterfacClass");
                DataRow a = RunSqlCommon.GetDataTableSql("select a.zzys, b.* from zy_fzxxb a join tb_blfzxx1 b on a.zy_zyh=b.xx_zyh where a.zy_zyh='Z1601'").Rows[0];
                Centres.Answer(() => adm.GetMethod("MyRYHandle").Invoke(null, new object[] { a, "1" }));
                using (var dm = new demo.Frm.Frm四川农合对码())
                {
                    dm.Show();
                    var his = Get<BindingSource>(dm, "_bsHis");
                    his.Position = ((DataTable)his.DataSource).Rows.IndexOf(((DataTable)his.DataSource).Select("HISBM='YP1601'")[0]);
                    Call(dm, "B对码_Click", dm, EventArgs.Empty);
                }
                list = (DataTable)Get<BindingSource>(f, "_bsQuery").DataSource;
                Get<BindingSource>(f, "_bsQuery").Position = list.Rows.IndexOf(list.Select("zy_zyh='Z1601'")[0]);
                Assert.Contains(Centres.Answer(() => Call(f, "B上传单个清单_Click", f, EventArgs.Empty), upload), s => s.Contains("清单记录上传成功"));
                Assert.Equal("1001", DbHelperMsSql.GetSingle("", "select ypmc from zy_cfq where xmbm='YP1601'"));
                Assert.Equal(true, ((DataTable)Get<BindingSource>(f, "_bsQuery").DataSource).Select("zy_zyh='Z1601'").Single()["yzx"]);
            }
            using (var q = new demo.Frm.Frm农合结算查询())
            {
                Centres.Answer(q.Show);
                Get<ToolStripComboBox>(q, "toolStripComboBox1").Text = "已审核";
                Centres.Answer(() => Call(q, "B开始查询_Click", q, EventArgs.Empty));
                DataRow claim = ((DataTable)Get<BindingSource>(q, "_bsGZ_DIICTJBXX").DataSource).Select("personcode='510101001'").Single();
                // covered 3000 (1001 at 100%), deductible 400, ratio 0.7
                Assert.Equal(1820m, Convert.ToDecimal(claim["bcmoney"]));
            }
        }
    }
}
