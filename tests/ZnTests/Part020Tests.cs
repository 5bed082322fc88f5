using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SylaFen.Class;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>020 Guizhou insurance screens against the SQL Server replacement and the refusing centre stand-ins.</summary>
    public class Part020Tests
    {
        private static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static object Call(object o, string m, params object[] a) =>
            o.GetType().GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, a);

        private static T Get<T>(object o, string f) =>
            (T)o.GetType().GetField(f, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>Runs a, answering Yes to each message box it shows; gives their texts.</summary>
        internal static List<string> Answer(Action a)
        {
            var seen = new List<string>();
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        seen.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        f.DialogResult = DialogResult.Yes;
                    }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); }
            return seen;
        }

        [Fact]
        public void DictionaryDownloadRefusedKeepsLocalRows()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into GZ_DICTSS (BM, MC) values (@b, @m)", new SqlParameter("@b", "SS01"), new SqlParameter("@m", "阑尾切除术"));
            int n = MySql.GetDataTable("*", "GZ_DICTSS", "").Rows.Count;
            List<string> said = null;
            using (var f = new SylaFen.Frm.Frm下载信息("GZ_DICTSS", "下载手术代码"))
                said = Answer(() => Call(f, "B下载_Click", f, EventArgs.Empty));
            Assert.Contains(said, s => s.Contains("查询失败"));
            Assert.Equal(n, MySql.GetDataTable("*", "GZ_DICTSS", "").Rows.Count);
        }

        [Fact]
        public void HisOutpatientSettlementQueryListsTodaysRecords()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into GZ_YBJSMZ (zyh, prm_aac003, prm_aae036, js) values ('MZ020', @m, @d, '1')",
                new SqlParameter("@m", "门诊结算测试"), new SqlParameter("@d", DateTime.Now.ToString("yyyy-MM-dd 10:00:00")));
            Answer(() =>
            {
                using (var f = new SylaFen.FrmYbQuery.FrmHIS结算查询("M"))
                {
                    f.Show();
                    var dt = (DataTable)Get<BindingSource>(f, "_bsMain").DataSource;
                    Assert.Equal("HIS门诊结算查询", f.Text);
                    Assert.Contains(dt.Select(), r => r["zyh"].ToString() == "MZ020");
                }
            });
        }

        [Fact]
        public void DeleteUploadRefusedByCentreShowsItsMessage()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            DbHelperMsSql.ExecuteSql("insert into GZ_RETURN (BM, MC) values ('SYSTEM_9999', @m)", new SqlParameter("@m", "农合中心拒绝"));
            List<string> said = null;
            using (var f = new SylaFen.Frm.Frm删除上传记录("Z"))
            {
                Get<TextBox>(f, "T补偿序号").Text = "BC001";
                said = Answer(() => Call(f, "B删除_Click", f, EventArgs.Empty));
            }
            Assert.Contains(said, s => s.Contains("农合中心拒绝"));
            Assert.DoesNotContain(said, s => s.Contains("删除成功"));
        }

        [Fact]
        public void MainWindowShowsSettingsAndOpensScreensDocked()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Answer(() =>
            {
                using (var f = new SylaFen.FrmIgzMain())
                {
                    f.Show();
                    var dock = Get<WeifenLuo.WinFormsUI.Docking.DockPanel>(f, "dockPanel1");
                    Assert.Contains(dock.Contents, c => c is SylaFen.FrmDh);
                    Assert.StartsWith("　服务器日期：", Get<ToolStripStatusLabel>(f, "LabDate").Text);
                    Call(f, "入出院信息查询ToolStripMenuItem_Click", f, EventArgs.Empty);
                    Assert.Contains(dock.Contents, c => c.GetType().Name == "Frm入出院信息查询");
                }
            });
        }

        [Fact]
        public void SelectionAndEntryDialogsReturnInput()
        {
            DataTable dt = new DataTable();
            foreach (string c in new[] { "GZNHFL", "arg0", "arg3", "arg4", "arg6", "arg8" }) dt.Columns.Add(c);
            DataRow dr = dt.Rows.Add("百合", "是", "Z01", "普通", "否", "x");
            using (var f = new SylaFen.Frm.FrmNhSel("姓名：张三", 2, dr))
            {
                Call(f, "B确定_Click", f, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(new[] { "百合", "是", "Z01", "普通", "否", "x" }, new[] { f._strRun, f._strZj, f._strBxh, f._strZylx, f._strarg6, f._strarg8 });
            }
            using (var f = new SylaFen.FrmYb.Frm申请清单录入())
            {
                f.Show();
                Get<DataGridView>(f, "Grid").Rows[0].Cells[1].Value = "202601";
                f.Close();
                Assert.Equal("202601", f.RunHs["清算期号"]);
                Assert.Equal(12, f.RunHs.Count);
            }
        }

        [Fact]
        public void CentreRepliesAndCodeMapping()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            Assert.True(SylaFenClass.GetErr("SYSTEM_0000"));
            Assert.True(SylaFenClass.GetErr("P12345"));
            Assert.False(Answer(() => Assert.False(SylaFenClass.GetErr("system_1234"))).Count == 0);
            DbHelperMsSql.ExecuteSql("insert into GZ_NHDICT (LB, BM, HISMC) values ('KS', '03', @m)", new SqlParameter("@m", "内科"));
            Assert.Equal("03", MyClass.GetGz_nhdiict("KS", " 内科 "));
            Assert.Equal("", MyClass.GetGz_nhdiict("KS", ""));
        }
    }
}
