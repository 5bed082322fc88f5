using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;

namespace ZnTests
{
    /// <summary>005 Jiangxi cooperative scheme screens against the SQL Server replacement and the centre's replacement.</summary>
    public class Part005Tests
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
        public void InvoiceItemAddedThroughEditDialog()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DataTable dt = MySql.GetDataTable("*", "JX_FPI", "1=2");
            using (var f = new SelraNia.FrmMz.Frm发票费用设置Edit("A", null, dt))
            {
                Get<TextBox>(f, "TBM").Text = "FP05";
                Get<TextBox>(f, "TMC").Text = "检查费";
                Get<TextBox>(f, "THISMC").Text = "CT检查";
                Call(f, "B保存_Click", f, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            DataTable saved = MySql.GetDataTable("MC, HISMC", "JX_FPI", "BM='FP05'");
            Assert.Equal("CT检查", saved.Rows[0]["HISMC"]);
        }

        private static void Click(object f, string name) => f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).FieldType.GetMethod("PerformClick").Invoke(Get<object>(f, name), null);

        private static decimal Num(string sql) => Convert.ToDecimal(RunSqlCommon.GetDataTableSql(sql).Rows[0][0]);

        /// <summary>An inpatient admitted under the scheme (person code jzkh) with two fee lines, as 003 keeps them.</summary>
        private static void Admit(string zyh, string rybh)
        {
            foreach (string t in new[] { "zy_cfq where glid in (select id from zy_fzxxb where zy_zyh='{0}')", "zy_fzxxb where zy_zyh='{0}'", "tb_blfzxx1 where xx_zyh='{0}'", "JX_NHMAIN where ZYH='{0}'", "JX_ZYJS where ZYH='{0}'" })
                RunSqlCommon.RunMysql("delete from " + string.Format(t, zyh));
            RunSqlCommon.RunMysql(string.Format("insert into tb_blfzxx1 (xx_zyh, xx_xm, jzkh, xx_ryrq) values ('{0}', N'赵一', '{1}', '2026-01-02')", zyh, rybh));
            RunSqlCommon.RunMysql(string.Format("insert into zy_fzxxb (zy_zyh, cf_fkfs, ybbs) values ('{0}', N'医保', 0)", zyh));
            long id = Convert.ToInt64(Num("select id from zy_fzxxb where zy_zyh='" + zyh + "'"));
            RunSqlCommon.RunMysql("insert into zy_cfq (glid, xy_ym, ypmc, xy_zjl, xy_sj, xy_se) values (" + id + ", N'阿莫西林胶囊', N'阿莫西林胶囊', 10, 15.5, 155), (" + id + ", N'阑尾切除术', N'阑尾切除术', 1, 800, 800)");
        }

        [Fact]
        public void InpatientThroughTheWorklistRegistersUploadsSettlesAndCancels()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            Admit("ZY0051", "360101001");
            Admit("ZY0054", "360101001");
            using (var f = new SelraNia.FrmZy.Frm江西农合业务处理())
            {
                f.Show();
                var bs = Get<BindingSource>(f, "_bsZyxx");
                bs.Position = bs.Find("ZYH", "ZY0051");
                Assert.Contains(Centres.Answer(() => Click(f, "B住院费用上传")), m => m.Contains("还没有进行住院登记"));
                Centres.Answer(() => Click(f, "B住院登记"), d => { Click(d, "B农合住院登记"); return true; });
                string djbh = MySql.GetDataTable("ZYDJBH", "JX_NHMAIN", "ZYH='ZY0051'").Rows[0][0].ToString();
                Assert.Matches("^[0-9]{12}$", djbh);
                bs.Position = bs.Find("ZYH", "ZY0051");
                Assert.Contains(Centres.Answer(() => Click(f, "B住院费用上传"), d => { d.Controls.OfType<ToolStrip>().First().Items[0].PerformClick(); return false; }), m => m.Contains("住院明细数据上传成功"));
                Centres.Answer(() => Click(f, "B出院结算"), d => { Get<ComboBox>(d, "TCYZT").Text = "好转"; d.Controls.OfType<Panel>().First().Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick(); return false; });
                // covered 155 + 800 less the threshold 300, at 0.7
                Assert.Equal(458.5m, Num("select HSBFJE from JX_ZYJS where ZYH='ZY0051'"));
                Assert.Equal(458.5m, Num("select cf_ybjz from zy_fzxxb where zy_zyh='ZY0051'"));   // the admission shows the compensation
                using (var q = new SelraNia.FrmQuery.FrmZyybQuery("住院"))
                {
                    q.Show();   // today's settlements: the settled admission, not the one still unsettled
                    var rows = ((DataTable)Get<BindingSource>(q, "_bsQueryBlfzxxZyFzxx").DataSource).Select();
                    Assert.Contains(rows, r => r["ZYH"].ToString() == "ZY0051");
                    Assert.DoesNotContain(rows, r => r["ZYH"].ToString() == "ZY0054");
                }
                bs.Position = bs.Find("ZYH", "ZY0051");
                Assert.Contains(Centres.Answer(() => Click(f, "删除住院补偿ToolStripMenuItem")), m => m.Contains("住院补偿作废成功"));
            }
            Assert.Equal(0, MySql.GetDataTable("*", "JX_ZYJS", "ZYH='ZY0051'").Rows.Count + MySql.GetDataTable("*", "JX_NHMAIN", "ZYH='ZY0051'").Rows.Count);
        }

        [Fact]
        public void RegistrationOfAPersonNotInTheSchemeIsRefused()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            Admit("ZY0052", "360101003");
            var dr = MySql.GetDataTable("*", "JX_NHMAIN", "1=2").NewRow();
            dr["GRBH"] = "360101003";
            dr["ZYH"] = "ZY0052";
            Assert.Contains(Centres.Answer(() => Assert.False(new SelraNia.MyClass.MyIclass().JxRyAdd(dr))), m => m.Contains("本年未参合"));
            Assert.Equal(0, MySql.GetDataTable("*", "JX_NHMAIN", "ZYH='ZY0052'").Rows.Count);
        }

        [Fact]
        public void OutpatientSettlementAtTheCounterPaysFromPoolAndFamilyAndIsInvoicedOnce()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            RunSqlCommon.RunMysql("delete from JX_FPI where HISMC=N'西药费'");
            RunSqlCommon.RunMysql("insert into JX_FPI (BM, MC, HISMC) values ('F01', N'西药', N'西药费')");
            string cfh = Part001MzsfTests.Prescribe("钱二", "X0053", "阿莫西林胶囊", 15.5m, 2m), shown = null;
            Exception again = null;
            Part001MzsfTests.Scheme("|", "JX", () => Part001MzsfTests.Charge(cfh, d =>
            {
                if (d is SelraNia.FrmMz.FrmSelRy) { Click(d, "B调入人员"); return true; }
                if (!(d is SelraNia.FrmMz.FrmJxMzzb)) return false;
                Get<TextBox>(d, "T医疗证号").Text = "JX0001";
                Click(d, "myButtonPelmenia6");
                Click(d, "B门诊统筹结算");
                again = Record.Exception(() => Click(d, "B门诊统筹结算"));   // settled again: the stored settlement is overwritten
                d.Close();
                return true;
            }, out shown));
            Assert.Null(again);
            // pooled fund 31 * 0.5, the rest from the family account
            Assert.Equal("31.00 0.00/31.00/医保", shown + " " + Part001MzsfTests.Paid(cfh));
            Assert.Equal(15.5m, Num("select MZTCZF from JX_MZTCJS where CFH='" + cfh + "'"));
            Assert.Contains(Centres.Answer(() => SelraNia.FpIjx.MyIFpjx.FpUpMz(cfh)), m => m.Contains("发票上传成功"));
            Assert.Contains(Centres.Answer(() => SelraNia.FpIjx.MyIFpjx.FpUpMz(cfh)), m => m.Contains("已开具发票"));
        }

        [Fact]
        public void OutpatientSettlementQueryListsTodaysSettlements()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into JX_MZTCJS (CFH, MZBM, xx_xm, JSRQ, ZFY) values ('CF005', 'MZ1', @x, @d, 12.5)",
                new SqlParameter("@x", "门诊测试"), new SqlParameter("@d", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            using (var f = new SelraNia.FrmQuery.FrmZyybQuery("门诊"))
            {
                f.Show();
                var bs = Get<BindingSource>(f, "_bsQueryBlfzxxZyFzxx");
                Assert.Contains(((DataTable)bs.DataSource).Select(), r => r["CFH"].ToString() == "CF005");
            }
        }
    }
}
