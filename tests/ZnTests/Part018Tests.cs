using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>018 ObleNor (Jiangmen insurance): serial-number editing, the ZNICHECK.INI login gate, parameter names, the bridge to the centre's replacement.</summary>
    public class Part018Tests
    {
        private const BindingFlags F = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, F).GetValue(o);

        private static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, F).Invoke(o, args);

        /// <summary>Runs a, closing each message box it shows with Yes; gives their texts.</summary>
        internal static List<string> Answer(Action a)
        {
            var seen = new List<string>();
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        seen.Add(string.Join(" ", f.GetType().GetFields(F).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.DialogResult = DialogResult.Yes;
                    }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); }
            return seen;
        }

        [Fact]
        public void SerialNumbersOfAVisitAreLookedUpAndSaved()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from SB_HIS where HISZYH='T0181'");
            RunSqlCommon.RunMysql("delete from tb_blfzxx1 where xx_zyh='T0181'");
            RunSqlCommon.RunMysql("insert into SB_HIS (HISZYH, PSCODE, HPZCD, STTLTRXNO) values ('T0181', 'P1', 'JY1', 'JS1')");
            RunSqlCommon.RunMysql("insert into tb_blfzxx1 (xx_zyh, xx_xm) values ('T0181', N'医保甲')");
            using (var f = new ObleNor.FrmZy.FrmEditLsh())
            {
                Get<TextBox>(f, "Tzyh").Text = "T0181";
                Call(f, "myButtonPelmenia2_Click", null, EventArgs.Empty);
                Assert.Equal("JY1", Get<TextBox>(f, "TxtJylsh").Text);
                Assert.Equal("医保甲", Get<TextBox>(f, "Txm").Text);
                Get<TextBox>(f, "TxtJylsh").Text = "JY2";
                Answer(() => Call(f, "ButOk_Click", null, EventArgs.Empty));
            }
            Assert.Equal("JY2", RunSqlCommon.GetDataTableSql("select HPZCD from SB_HIS where HISZYH='T0181'").Rows[0][0]);
        }

        [Fact]
        public void LoginIsRefusedWithoutTheCheckFile()
        {
            bool ok = true;
            var said = Answer(() => ok = new ObleNor.MyClass.ZnIsystem().GetLonin());
            Assert.False(ok);
            Assert.Contains(said, s => s.Contains("接口配置文件有误"));
        }

        [Fact]
        public void ParameterCodesReadAsNames()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from SB_SYSCSB where ZDM='T018'");
            RunSqlCommon.RunMysql("insert into SB_SYSCSB (ZDM, CSDM, CSMC) values ('T018', '1', N'男')");
            typeof(ObleNor.MyClass.MyIClass).GetField("_dtSbSyscsb", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Assert.Equal("男", ObleNor.MyClass.MyIClass.GetCs("T018", " 1 "));
            Assert.Equal("9", ObleNor.MyClass.MyIClass.GetCs("T018", "9"));
        }

        // What stands behind the ZNICHECK.INI check (never made here) is tried from behind it: the bridge's functions.
        [Fact]
        public void PersonLookupAsksTheCentreThroughTheBridgeAndKeepsTheRow()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            var zi = new ObleNor.MyClass.ZnIsystem();
            DataTable dt = zi.QueryGnb100X("1002", new[] { "P440701001" }, "P440701001", 1);
            Assert.Equal("陈一 3000.00", dt.Rows[0]["PSNAME"] + " " + dt.Rows[0]["BMFLEFT"]);
            Assert.Equal("江门市第一机械厂", zi.QueryGnb100X("1002", new[] { "P440701001" }, "P440701001", 0).Rows[0]["UTNAME"]);
            Assert.Contains(Answer(() => Assert.Null(zi.QueryGnb100X("1002", new[] { "P999" }, "P999", 1))), m => m.Contains("参保号不存在"));
        }

        [Fact]
        public void OutpatientSettlementThroughTheBridgePaysFromTheBasicFundOnceFinal()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Centres.Start();
            RunSqlCommon.RunMysql("delete from SB_HIS where HISZYH='M0182'");
            var zi = new ObleNor.MyClass.ZnIsystem();
            DataTable lines = RunSqlCommon.GetDataTableSql("select * from SB_MZJSFYMX where 1=2");
            lines.Rows.Add(null, 0, "Y001", "阿莫西林胶囊", 2, 15.5, 31, "医生甲", "20260301", "", "");
            lines.Rows.Add(null, 1, "X999", "自费药", 1, 9, 9, "医生甲", "20260301", "", "");
            Func<string, System.Collections.Hashtable> para = sign => new System.Collections.Hashtable { { "PSCODE", "P440701002" }, { "HOSPTYPE", "11" },
                { "INHOSPDATE", "20260301" }, { "MEDRECNBR", "M0182" }, { "BALSIGN", sign } };
            object[] trial = zi.Gn2009(para("2"), lines);
            Assert.Equal(18.6m, Convert.ToDecimal(((DataTable)trial[1]).Rows[0]["BMFPAMT"]));
            Assert.Equal(0, RunSqlCommon.GetDataTableSql("select * from SB_HIS where HISZYH='M0182'").Rows.Count);
            object[] final = zi.Gn2009(para("1"), lines);
            string hpzcd = ((System.Collections.Hashtable)final[0])["HPZCD"].ToString();
            Assert.Equal(hpzcd, RunSqlCommon.GetDataTableSql("select HPZCD from SB_HIS where HISZYH='M0182'").Rows[0][0]);
            Assert.Equal(2, RunSqlCommon.GetDataTableSql("select * from SB_GRJYYLMXXX where HPZCD='" + hpzcd + "'").Rows.Count);
            // the 200.00 fund less 18.60
            Assert.Equal("181.40", zi.QueryGnb100X("1002", new[] { "P440701002" }, "P440701002", 1).Rows[0]["BMFLEFT"].ToString().Substring(0, 6));
        }
    }
}
