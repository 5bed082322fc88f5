using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using QuaraVio.NewNhClass;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>019 QuaraVio (Guangxi 农合): local dictionaries, outpatient settlement dialog, the new API's XML.</summary>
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

        [Fact]
        public void OtherDictionaryScreenShowsTheChosenLocalDictionary()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from GG_OTHERDICTISSUE where LB in (N'性别', N'民族')");
            RunSqlCommon.RunMysql("insert into GG_OTHERDICTISSUE (LB, DM, MC) values (N'性别', '1', N'男'), (N'性别', '2', N'女'), (N'民族', '01', N'汉族')");
            using (var f = new QuaraVio.NhFrm.Frm其它字典下发())
            {
                Call(f, "Frm获取疾病信息_Load", null, EventArgs.Empty);
                DataTable dt = Get<DataTable>(f, "_dtGG_OTHERDICTISSUE");
                Assert.Equal(2, dt.Rows.Count);
            }
            Assert.Equal("女", QuaraVio.NhClass.MyInterfacNh.GetDict("性别", " 2"));
            Assert.Equal("9", QuaraVio.NhClass.MyInterfacNh.GetDict("性别", "9"));
        }

        [Fact]
        public void SettlementDialogShowsFeesAndVisitKindsAndHandsBackTheAmount()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from GG_A040001 where D911_01='25'");
            RunSqlCommon.RunMysql("insert into GG_A040001 (D911_01, D911_02, D911_03) values ('25', '11', N'普通门诊'), ('25', '21', N'住院')");
            var cfq = new DataTable();
            cfq.Columns.Add("xy_se", typeof(decimal));
            cfq.Rows.Add(10m); cfq.Rows.Add(5.5m);
            var cf = new DataTable();
            cf.Columns.Add("cf_xm");
            using (var f = new Frm农合门诊结算(cf.Rows.Add("农合甲"), cfq))
            {
                Call(f, "Frm农合门诊结算_Load", null, EventArgs.Empty);
                Assert.Equal("15.50", Get<TextBox>(f, "txtZje").Text);
                Assert.Equal(new object[] { "11.普通门诊" }, Get<ComboBox>(f, "cboxJzlb").Items.Cast<object>());
                Get<TextBox>(f, "txtBcje").Text = "8.2";
                Call(f, "btnOk_Click", null, EventArgs.Empty);
                Assert.Equal(8.2m, f._decYbjz);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void RequestsCarryHeadAndBodyAndRepliesFillRowsAndTables()
        {
            XmlDocument req = MyXmlClass.GetRunXml("B010002", new Dictionary<string, string> { { "D501_02", "X1" } },
                new List<Dictionary<string, string>> { new Dictionary<string, string> { { "D503_67", "1000001" } } }, "<details/><D603_02/>");
            Assert.Equal("B010002", req.SelectSingleNode("/root/head/transactionCode").InnerText);
            Assert.Equal("X1", req.SelectSingleNode("/root/body/D501_02").InnerText);
            Assert.Equal("1000001", req.SelectSingleNode("/root/body/items/item/D503_67").InnerText);
            Assert.NotNull(req.SelectSingleNode("/root/body/details"));
            const string reply = "<root><head><stateCode>0000000</stateCode><describe>ok</describe></head><body><D401_02>张三</D401_02><D401_03>1</D401_03>" +
                "<items><item><D911_01>T19</D911_01><D911_02>01</D911_02></item><item><D911_01>T19</D911_01><D911_02>02</D911_02></item></items></body></root>";
            Assert.Equal(new[] { "stateCode", "describe" }, MyXmlClass.GetXmlNode(reply, "head").Cast<XmlNode>().Select(n => n.Name));
            var dt = new DataTable("GG_C030002");
            dt.Columns.Add("D401_02");
            DataRow dr = dt.NewRow();
            var rtn = new Dictionary<string, string>();
            MyXmlClass.GetXmlBody(reply, ref dr, false, ref rtn);
            Assert.Equal("张三", dr["D401_02"]);
            Assert.Equal("1", rtn["D401_03"]);
            var items = new DataTable();
            items.Columns.Add("D911_02");
            MyXmlClass.GetXmlItem(reply, ref items, false);
            Assert.Equal(new object[] { "01", "02" }, items.Rows.Cast<DataRow>().Select(r => r[0]));
        }
    }
}
