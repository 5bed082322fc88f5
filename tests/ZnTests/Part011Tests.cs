using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>011 CfWebCall: the record templates kept here, the unreachable template service, the helpers.</summary>
    public class Part011Tests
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
        public void TemplatesAreListedAndLocatedById()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("insert into QUERY_CFBLMB (MBMC, ZD) values (N'测011感冒', N'上呼吸道感染')");
            string id = RunSqlCommon.GetDataTableSql("select max(ID) from QUERY_CFBLMB").Rows[0][0].ToString();
            using (var f = new CfWebCall.BlMz.FrmBlMz())
            {
                Call(f, "LoadData");
                Assert.Contains(Get<TreeView>(f, "treeView1").Nodes.Cast<TreeNode>(), n => n.Text == "测011感冒" && (string)n.Tag == id);
                Get<TextBox>(f, "searchnode").Text = id;
                Call(f, "FlexGridSearch");
                var grid = Get<TorbeTro.MyControl.MyC1FlexGrid>(f, "flexGridComXmmc");
                Assert.True(grid.Rows.Count > 1);
            }
        }

        [Fact]
        public void TemplateServiceIsNotReachable()
        {
            object ws = Activator.CreateInstance(typeof(CfWebCall.BlMz.FrmSh).Assembly.GetType("CfWebCall.WebReference.Index"));
            Assert.ThrowsAny<Exception>(() => ws.GetType().GetMethod("GetMzblSh").Invoke(ws, new object[] { "1" }));
        }

        [Fact]
        public void ARecordIsFoundOnlyInATableWithRows()
        {
            var dt = new DataTable();
            Assert.False(CfWebCall.MyVariable.FunCheckDataTable(out _, dt));
            Assert.False(CfWebCall.MyVariable.FunCheckDataTable(out _, null));
            dt.Columns.Add("ID");
            dt.Rows.Add("1");
            Assert.True(CfWebCall.MyVariable.FunCheckDataTable(out DataTable r, dt));
            Assert.Same(dt, r);
        }
    }
}
