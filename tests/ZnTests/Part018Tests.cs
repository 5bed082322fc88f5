using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>018 ObleNor (Jiangmen insurance): serial-number editing, the ZNICHECK.INI login gate, parameter names.</summary>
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
    }
}
