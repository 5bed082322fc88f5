using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>Jobs that run through several parts as the program joins them.</summary>
    public class IntegrationTests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethods(F).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(o, args);

        private static object One(string sql, object v) => RunSqlCommon.GetDataTableSql(sql, new[] { new System.Data.SqlClient.SqlParameter("@v", v) }).Rows[0][0];

        /// <summary>A prescription written at 012's workstation (a drug and an exam item) is charged at 013's counter, which marks it
        /// charged at the workstation; its drug, not the exam, is dispensed from the pharmacy's stock and listed at 003's charging.</summary>
        [Fact]
        public void WorkstationPrescriptionIsChargedAndDispensedAtTheCounter()
        {
            RunSqlCommon.RunMysql("delete from yp_ypxxb where ypbm = 'T21A'; delete from yf_kcxxb where ypbm = 'T21A'; delete from yp_sfxm where xmbm = 'T21J'");
            RunSqlCommon.RunMysql("insert into yp_ypxxb (ypbm, ypmc, gg, xdw, lsj) values ('T21A', N'测联通药', '0.25g', N'盒', 12.5); " +
                "insert into yf_kcxxb (ypbm, ypmc, kcsl) values ('T21A', N'测联通药', 10); insert into yp_sfxm (xmbm, xmmc, dj) values ('T21J', N'测联通检查', 20)");
            using (var f = new ZnCfgl.Forms.ConfigForm())
            {
                Get<Control>(f, "myTextBox1").Text = "测联通病人";
                var bs = Get<BindingSource>(f, "bindingSource5");
                bs.Position = bs.Find("ypbm", "T21A");
                Call(f, "HandleMouse1", f, null);
                bs = Get<BindingSource>(f, "bindingSource6");
                bs.Position = bs.Find("xmbm", "T21J");
                Call(f, "HandleMouse2", f, null);
                Get<DataTable>(f, "dataTable1").Rows[0]["XY_ZJL"] = 2m;
                Part012Tests.Answer(() => Call(f, "RunCommand", "S"));
            }
            string cfh = One("select CF_CFH from cf_cfmxbx where CF_XM = @v", "测联通病人").ToString();
            using (var f = new IxleRen.FrmXs.FrmQtsfGl())
            {
                Call(f, "SearchButton_Click", f, EventArgs.Empty);
                var bs = Get<BindingSource>(f, "_bindingSource");
                bs.Position = bs.Find("cfh", cfh);
                Assert.Equal(45m, Convert.ToDecimal(((DataRowView)bs.Current)["je"]));
                Part012Tests.Answer(() => Call(f, "ChargeButton_Click", f, EventArgs.Empty), d =>
                {
                    Get<Control>(d, "txtQf").Text = "0";
                    Get<Control>(d, "txtXjsr").Text = "45";
                    Call(d, "btnOk_Click", d, EventArgs.Empty);
                });
            }
            Assert.Equal("已收费", One("select CF_ZT from cf_cfmxbx where CF_CFH = @v", cfh));
            using (var f = new IxleRen.FrmXs.FrmQtfyGl("1"))
            {
                Call(f, "LoadData", true);
                var bs = Get<BindingSource>(f, "_bsCfq");
                bs.Position = bs.Find("cfh", cfh);
                Part012Tests.Answer(() => Call(f, "tsbFy_Click", f, EventArgs.Empty));
            }
            Assert.Equal(8m, Convert.ToDecimal(One("select sum(kcsl) from yf_kcxxb where ypbm = @v", "T21A")));
            Assert.Equal("发药", One("select min(zt) from query_cf_cfmxbx where cfh = @v", cfh));
            using (var f = new ZenriRix.FrmFsz.FrmZysf())
            {
                Call(f, "Menu_Click", f, EventArgs.Empty);
                Assert.Equal(new[] { "测联通药" }, Get<DataTable>(f, "_table2").Select("cfh = '" + cfh + "'").Select(r => r["ypmc"].ToString()).ToArray());
            }
        }
    }
}
