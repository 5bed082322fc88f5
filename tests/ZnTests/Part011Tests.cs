using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>011 CfWebCall: the record templates listed, looked up and located; a review through the template service's stand-in.</summary>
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

        private static string Insert(string mc)
        {
            RunSqlCommon.RunMysql("insert into QUERY_CFBLMB (MBMC, ZD, ZT) values (N'" + mc + "', N'上呼吸道感染', '0')");
            return RunSqlCommon.GetDataTableSql("select max(ID) from QUERY_CFBLMB").Rows[0][0].ToString();
        }

        private static string Shown(Control c) =>
            string.Join(" ", c.Controls.Cast<Control>().Select(x => (x is TextBoxBase ? x.Text : "") + " " + Shown(x)));

        [Fact]
        public void TemplatesAreListedLookedUpAndLocatedById()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Insert("测011胃炎");
            string id = Insert("测011感冒");
            using (var f = new CfWebCall.BlMz.FrmBlMz())
            {
                f.Show();
                Assert.Contains(Get<TreeView>(f, "treeView1").Nodes.Cast<TreeNode>(), n => n.Text == "测011感冒" && (string)n.Tag == id);
                Get<ToolStripTextBox>(f, "toolStripTextBox1").Text = id;
                Call(f, "BSearch_Click", f, EventArgs.Empty);
                Assert.Contains("测011感冒", Shown(Get<TabPage>(f, "TabPage1")));
                Get<valvalio.MyClass.MyCommon>(f, "_CComm").FunFormValueclear(Get<TabPage>(f, "TabPage1"));
                Get<TextBox>(f, "searchnode").Text = id;
                Call(f, "FlexGridSearch");
                Assert.Equal(id, ((System.Data.DataRowView)Get<BindingSource>(f, "_bindingSource").Current)["ID"].ToString());
                Assert.Contains("测011感冒", Shown(Get<TabPage>(f, "TabPage1")));
            }
        }

        [Fact]
        public void ATemplateIsReviewedThroughTheTemplateService()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string id = Insert("测011审核");
            // The stand-in of stubs/CfWebCall beside the program, on a port of this run's own (the database's port + 61).
            int port = int.Parse(Regex.Match(DbHelperMsSql.ConnectionString, @",(\d+)").Groups[1].Value) + 61;
            var stub = Process.Start(new ProcessStartInfo("mono", "CfWebCallStub.exe " + port) { UseShellExecute = false, WorkingDirectory = Desktop.OutDir });
            try
            {
                for (int i = 0; i < 50; i++)
                    try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) break; }
                    catch (Exception) { System.Threading.Thread.Sleep(100); }
                using (var f = new CfWebCall.BlMz.FrmSh())
                {
                    Get<CfWebCall.WebReference.Index>(f, "_ws").Url = "http://127.0.0.1:" + port + "/CfWebCall/Index.asmx";
                    Get<ToolStripTextBox>(f, "toolStripTextBox1").Text = id;
                    Call(f, "Searchid_KeyDown", f, new KeyEventArgs(Keys.Enter));
                    Assert.Equal("测011审核", Get<Control>(f, "myTextBox2").Text);
                    Assert.Equal("[" + id + "]审核成功!", Part012Tests.Answer(() => Call(f, "Shen")).Single());
                }
            }
            finally { if (!stub.HasExited) stub.Kill(); }
            Assert.Equal("1", RunSqlCommon.GetDataTableSql("select ZT from QUERY_CFBLMB where ID = " + id).Rows[0][0]);
        }
    }
}
