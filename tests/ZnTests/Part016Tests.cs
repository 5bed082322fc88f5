using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>016 Sichuan cooperative scheme screens against the SQL Server replacement (the centre is not reachable here).</summary>
    public class Part016Tests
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
        public void CatalogueScreenReplacesLocalTableOfChosenKind()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into SC_SW (NHID, NAME) values ('old', @n)", new SqlParameter("@n", "旧材料"));
            using (var f = new demo.Frm.Frm四川农合下载信息())
            {
                f.Show();
                Get<ToolStripComboBox>(f, "toolStripComboBox1").Text = "卫生材料";
                Call(f, "toolStripComboBox1_SelectedIndexChanged", f, EventArgs.Empty);
                DataTable dt = Get<DataTable>(f, "_dtGZ_DIICTJBXX");
                Assert.Equal("SC_SW", dt.TableName);
                dt.Rows.Clear();
                DataRow dr = dt.NewRow();
                dr["NHID"] = "W01";
                dr["NAME"] = "纱布";
                dt.Rows.Add(dr);
                Part020Tests.Answer(() => Call(f, "B更新本地数据库_Click", f, EventArgs.Empty));
            }
            DataTable saved = MySql.GetDataTable("NHID, NAME", "SC_SW", "");
            Assert.Single(saved.Rows);
            Assert.Equal("纱布", saved.Rows[0]["NAME"]);
        }

        [Fact]
        public void SettlementQueryListsLocalUnauditedRecords()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into SC_QUERY0 (personcode, personname) values ('P016', @n)", new SqlParameter("@n", "结算测试"));
            using (var f = new demo.Frm.Frm农合结算查询())
            {
                f.Show();
                var bs = Get<BindingSource>(f, "_bsGZ_DIICTJBXX");
                Assert.Contains(((DataTable)bs.DataSource).Select(), r => r["personcode"].ToString() == "P016");
            }
        }
    }
}
