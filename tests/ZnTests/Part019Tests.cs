using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuaraVio.NewNhClass;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>019 QuaraVio (Guangxi 农合) against the centre's replacement: dictionaries, family and person look-ups, the admission look-up, the outpatient settlement dialog.</summary>
    public class Part019Tests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, F).Invoke(o, args);

        private static ToolStripItem Tool(object f, string name) => Get<ToolStripItem>(f, name);

        [Fact]
        public void DictionariesDownloadedFromTheCentreReplaceTheLocalOnes()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            RunSqlCommon.RunMysql("delete from GG_OTHERDICTISSUE where LB=N'与户主关系'");
            RunSqlCommon.RunMysql("insert into GG_OTHERDICTISSUE (LB, DM, MC) values (N'与户主关系', '09', N'旧')");
            using (var f = new QuaraVio.NhFrm.Frm其它字典下发())
            {
                Call(f, "Frm获取疾病信息_Load", null, EventArgs.Empty);
                Get<ToolStripComboBox>(f, "C选择").Text = "与户主关系";
                for (int i = 0; i < 2; i++)
                    Assert.Contains(Centres.Answer(() => { Tool(f, "B下载字典").PerformClick(); Tool(f, "B更新本地数据库").PerformClick(); }), m => m.Contains("本地数据更新成功"));
            }
            Assert.Equal("01,02,03", string.Join(",", RunSqlCommon.GetDataTableSql("select DM from GG_OTHERDICTISSUE where LB=N'与户主关系' order by DM").Rows.Cast<DataRow>().Select(r => r[0])));
            using (var f = new QuaraVio.NhFrm.Frm收费项目字典下发())
            {
                Call(f, "Frm获取疾病信息_Load", null, EventArgs.Empty);
                Centres.Answer(() => { Tool(f, "B下载字典").PerformClick(); Tool(f, "B更新本地数据库").PerformClick(); });
            }
            Assert.Equal("BLFP", RunSqlCommon.GetDataTableSql("select PYM from GG_YPXXB where LB=N'药品' and DM='Y002'").Rows[0][0]);
            // a dictionary the centre does not have: its error is shown and the local rows stay
            RunSqlCommon.RunMysql("delete from GG_A040001 where D911_01='99'");
            RunSqlCommon.RunMysql("insert into GG_A040001 (D911_01, D911_02, D911_03) values ('99', '1', N'旧')");
            Centres.Answer(() => NewInterfacNh.Run_A040001("99"));
            Assert.Equal(1, RunSqlCommon.GetDataTableSql("select * from GG_A040001 where D911_01='99'").Rows.Count);
        }

        [Fact]
        public void FamilyAndPersonLookupsShowTheCentresPeopleUnderLocalNames()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            RunSqlCommon.RunMysql("delete from GG_OTHERDICTISSUE where LB in (N'性别', N'与户主关系')");
            RunSqlCommon.RunMysql("insert into GG_OTHERDICTISSUE (LB, DM, MC) values (N'性别', '1', N'男'), (N'性别', '2', N'女'), (N'与户主关系', '01', N'户主'), (N'与户主关系', '02', N'配偶')");
            using (var f = new QuaraVio.NhFrm.Frm家庭成员查询())
            {
                Call(f, "Frm获取疾病信息_Load", null, EventArgs.Empty);
                Get<ToolStripTextBox>(f, "T家庭注册号").Text = "F450001";
                Centres.Answer(() => Tool(f, "B开始查询").PerformClick());
                DataRow second = Get<DataTable>(f, "_dtGG_MEMBERSQUERY").Rows[1];
                Assert.Equal("李二 女 配偶 注销", string.Join(" ", second["XM"], second["XB"], second["YFZGX"], second["DAZT"]));
                Get<ToolStripTextBox>(f, "T家庭注册号").Text = "F999";
                Assert.Contains(Centres.Answer(() => Tool(f, "B开始查询").PerformClick()), m => m.Contains("家庭注册号不存在"));
                Assert.Equal(0, Get<DataTable>(f, "_dtGG_MEMBERSQUERY").Rows.Count);
            }
            using (var f = new QuaraVio.NhFrm.Frm个人信息查询())
            {
                f.Show();
                Get<ToolStripTextBox>(f, "T医疗证号").Text = "GX0000000102";
                Centres.Answer(() => Tool(f, "B开始查询").PerformClick());
                DataRow p = Get<DataTable>(f, "_dtGG_PERSONALINFOQUERY").Rows[0];
                Assert.Equal("李二 女 配偶 张大", string.Join(" ", p["CHRXM"], p["XB"], p["YFZGX"], p["YHRXM"]));
            }
        }

        [Fact]
        public void AdmissionLookupFillsTheFormFromTheCentre()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            string lx = TorbeTro.SelteVia.ZnPublicClass.StrUsLx, type = TorbeTro.SelteVia.ZnGeneral.IniRead("ObleNor.ini", "InterfaceType");
            try
            {
                TorbeTro.SelteVia.ZnPublicClass.StrUsLx = "系统管理员";
                TorbeTro.SelteVia.ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", TorbeTro.SelteVia.ZnDecryptDesEncryptDes.EncryptDes("|"));
                Centres.Region("GX");
                using (var f = new ZenriRix.Frm.FrmRydjEdit(null, RunSqlCommon.GetDataTableSql("select * from QueryBlfzxxZyFzxy where 1=2").NewRow(), "住院"))
                {
                    f.Show();
                    var look = Get<Button>(f, "myButtonPelmenia4");
                    f.T医疗证号.Text = "GX00001";
                    Assert.Contains(Centres.Answer(look.PerformClick), m => m.Contains("参保号长度应为12位或18位"));
                    f.T医疗证号.Text = "GX0000000101";
                    Centres.Answer(look.PerformClick);
                    Assert.Equal("张大 男 450102198001010011 1980-01-01 医保", string.Join(" ", f.T患者姓名.Text, f.T性别.Text, f.T身份证号.Text, f.T出生日期.Value.ToString("yyyy-MM-dd"), f.T付款方式.Text));
                }
            }
            finally
            {
                TorbeTro.SelteVia.ZnPublicClass.StrUsLx = lx;
                TorbeTro.SelteVia.ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", type);
                Centres.Region("");
            }
        }

        [Fact]
        public void CounterSettlementTakesTheCompensationTheCentreGives()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            RunSqlCommon.RunMysql("delete from GG_A040001 where D911_01='25'");
            RunSqlCommon.RunMysql("insert into GG_A040001 (D911_01, D911_02, D911_03) values ('25', '11', N'普通门诊'), ('25', '21', N'住院')");
            RunSqlCommon.RunMysql("insert into yp_ypxxb (YP_XMBM, YP_YPBM, YP_MC, YP_GG, YP_JX, YP_BXLB, YP_LX, YP_DWZ, YP_FYM) values ('H019', 'Y001', N'阿莫西林胶囊', '0.25g', N'胶囊', N'药品', N'西药', N'盒', N'西药费')");
            RunSqlCommon.RunMysql("insert into GG_YPXXB (LB, DM, MC) values (N'药品', 'Y001', N'阿莫西林胶囊')");
            // the drug is paired with the scheme's code Y001 (YP_YPBM), which the saved line carries in ypmc (019 looks it up in GG_YPXXB.DM)
            string cfh = Part001MzsfTests.Prescribe("张大", "H019", "阿莫西林胶囊", 15.5m, 2m), shown = null, zje = null;
            List<string> said = null;
            Part001MzsfTests.Scheme("|", "GX", () => said = Part001MzsfTests.Charge(cfh, d =>
            {
                if (!(d is Frm农合门诊结算)) return false;
                zje = Get<TextBox>(d, "txtZje").Text + " " + string.Join(",", Get<ComboBox>(d, "cboxJzlb").Items.Cast<object>());
                Get<ComboBox>(d, "cboxJzlb").SelectedIndex = 0;
                foreach (string no in new[] { "450102GX9999999999", "450102GX0000000101" })
                {
                    Get<TextBox>(d, "txtYlzh").Text = no;
                    Call(d, "btnJs_Click", null, EventArgs.Empty);
                }
                Call(d, "btnOk_Click", null, EventArgs.Empty);
                return true;
            }, out shown));
            Assert.Equal("31.00 11.普通门诊", zje);
            Assert.Contains(said, m => m.Contains("人员不存在"));
            // 31.00 covered, at the outpatient rate 0.4
            Assert.Equal("12.40 18.60/12.40/医保", shown + " " + Part001MzsfTests.Paid(cfh));
        }

        [Fact]
        public void SettlementStopsWhenNoItemPairsWithTheDrugTable()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            string cfh = Part001MzsfTests.Prescribe("张大", "H999", "Y999", 10m, 1m), lsh = null;
            List<string> said = null;
            Part001MzsfTests.Scheme("|", "GX", () => said = Part001MzsfTests.Charge(cfh, d =>
            {
                if (!(d is Frm农合门诊结算)) return false;
                Get<TextBox>(d, "txtYlzh").Text = "450102GX0000000101";
                Call(d, "btnJs_Click", null, EventArgs.Empty);
                lsh = Get<TextBox>(d, "txtLsh").Text + Get<TextBox>(d, "txtBcje").Text;
                d.Close();
                return true;
            }, out _));
            Assert.Contains(said, m => m.Contains("没有找到药品编码"));
            Assert.Equal("", lsh);
            Assert.Equal("10.00/0.00/现金", Part001MzsfTests.Paid(cfh));
        }
    }
}
