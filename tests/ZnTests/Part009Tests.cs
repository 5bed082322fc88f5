using System.Data;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;
using ZnYsbhq;
using ZnYsbhq.Frm;
using static ZnTests.Part002Tests;

namespace ZnTests
{
    /// <summary>009 ZnYsbhq: its login, categories with their items, and the records in the main window.</summary>
    public class Part009Tests
    {
        [Fact]
        public void LoginNeedsTheStoredUserAndPassword()
        {
            using (var frm = new FrmLogin())
            {
                frm.Show();
                F<TextBox>(frm, "txtUserName").Text = "admin";
                F<TextBox>(frm, "txtUserPass").Text = "wrong";
                Assert.Equal(1, Answering(() => F<Button>(frm, "buttonFrame1").PerformClick()));
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                F<TextBox>(frm, "txtUserPass").Text = "123";
                F<Button>(frm, "buttonFrame1").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        [Fact]
        public void CategoryItemsAndARecordJoinedByTheSeparator()
        {
            DataTable lb = RunSqlCommon.GetDataTableSql("select * from YS_LBZB where 1=2");
            var bsLb = new BindingSource { DataSource = lb };
            DataRow drLb = lb.NewRow();
            using (var edit = new FrmYslbEdit("add", drLb, lb, bsLb))
            {
                edit.Show();
                F<TextBox>(edit, "myTextBox1").Text = "T9";
                F<TextBox>(edit, "myTextBox2").Text = "银行卡";
                F<ToolStrip>(edit, "toolStrip1").Items[0].PerformClick();
            }
            DataTable mx = RunSqlCommon.GetDataTableSql("select * from YS_LBMX where 1=2");
            foreach (string name in new[] { "卡号", "密码" })
                using (var lr = new FrmYslrEdit("add", drLb, mx, new BindingSource { DataSource = mx }, mx.NewRow()))
                {
                    lr.Show();
                    F<TextBox>(lr, "myTextBox3").Text = name;
                    F<ToolStrip>(lr, "toolStrip1").Items[0].PerformClick();
                }
            Assert.Equal(2, RunSqlCommon.GetDataTableSql("select * from YS_LBMX where lbbm='T9'").Rows.Count);

            using (var main = new FrmYsMain())
            {
                main.Show();
                TreeView tree = F<TreeView>(main, "treeView1");
                tree.SelectedNode = tree.Nodes["T9"];
                DataTable nr = F<DataTable>(main, "TableLbmx");
                using (var mxEdit = new FrmYsmxEdit("add", tree.SelectedNode, nr, F<BindingSource>(main, "_Bs1"), F<DataTable>(main, "TableLmml"), F<DataTable>(main, "TableLbzb_ls"), null))
                {
                    mxEdit.Show();
                    F<TextBox>(mxEdit, "myTextBox1").Text = "工资卡";
                    DataTable rows = F<DataTable>(mxEdit, "TableMx");
                    Assert.Equal("卡号", rows.Rows[0]["mxmc"]);
                    rows.Rows[0]["nr"] = "6222";
                    rows.Rows[1]["nr"] = "1234";
                    F<ToolStrip>(mxEdit, "toolStrip1").Items[0].PerformClick();
                }
                Assert.Equal("6222 | 1234", RunSqlCommon.GetDataTableSql("select nr from YS_NR where bt='工资卡'").Rows[0][0]);
            }
            RunSqlCommon.RunMysql("delete from YS_NR where lbbm='T9'");
            RunSqlCommon.RunMysql("delete from YS_LBMX where lbbm='T9'");
            RunSqlCommon.RunMysql("delete from YS_LBZB where lbbm='T9'");
        }
    }
}
