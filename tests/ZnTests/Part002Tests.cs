using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;
using ZnServer;
using ZnServer.Cls;
using ZnServer.Frm;

namespace ZnTests
{
    /// <summary>002 ZnServer: the activation check, the logged-in users window and its setting screens.</summary>
    public class Part002Tests
    {
        internal static T F<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>Runs the action while a timer answers the program's message boxes; gives how many were shown.</summary>
        internal static int Answering(Action act)
        {
            int n = 0;
            var t = new Timer { Interval = 300 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Text == "系统提示") { n++; f.Close(); break; } };
            t.Start();
            try { act(); } finally { t.Stop(); t.Dispose(); }
            return n;
        }

        private static string Ini => ZnGeneral.IniPath(MyServerJh.StrIni);

        [Fact]
        public void ActivationRefusesWithoutAValueIssuedForThisMachine()
        {
            File.Delete(Ini);
            try
            {
                Assert.Equal(1, Answering(() => Assert.Null(MyServerJh.IsServerJh())));
                ZnGeneral.IniWrite(MyServerJh.StrIni, "Jhm", "0123456789ABCDEF0123456789ABCDEF");
                Assert.Equal(1, Answering(() => Assert.Null(MyServerJh.IsServerJh())));
            }
            finally { File.Delete(Ini); }
        }

        [Fact]
        public void MainWindowListsLoggedInUsersAndStartsAndStopsTheService()
        {
            RunSqlCommon.RunMysql("insert into sy_loginuser (yhdm, yhxm, jqmc, dlsj) values ('t002', '测试', 'PC1', '2026-01-02 08:00')");
            using (var login = new ZendaDex.FrmSQ.FrmDaLogin())   // the program's login lists the operator online
            {
                login.Show();
                Application.DoEvents();
                F<ComboBox>(login, "cmbUser").SelectedValue = "admin";
                F<TextBox>(login, "txtPassword").Text = "123";
                F<Button>(login, "btnLogin").PerformClick();
            }
            using (var frm = new FrmMain())
            {
                frm.Show();
                // the rows the grid shows: each one a user, and the status counts them
                var grid = F<DataGridView>(frm, "dgvLoginUser");
                var shown = grid.Rows.Cast<DataGridViewRow>().Select(r => "" + r.Cells[0].FormattedValue).ToList();
                Assert.Contains("t002", shown);
                Assert.Contains("admin", shown);
                Assert.DoesNotContain("", shown);
                Assert.Equal("在线用户：" + shown.Count, F<ToolStripStatusLabel>(frm, "tsslUser").Text);
                F<ToolStripMenuItem>(frm, "menuThStart").PerformClick();
                Assert.Equal("服务已启动", F<ToolStripStatusLabel>(frm, "tsslStatus").Text);
                F<ToolStripMenuItem>(frm, "menuThStop").PerformClick();
                Assert.Equal("服务已停止", F<ToolStripStatusLabel>(frm, "tsslStatus").Text);
            }
            RunSqlCommon.RunMysql("delete from sy_loginuser where yhdm='t002'");
        }

        [Fact]
        public void SettingScreensKeepTheirValuesInTheServerIni()
        {
            File.Delete(Ini);
            try
            {
                using (var up = new FrmUpSet())
                {
                    up.Show();
                    F<TextBox>(up, "txtUrl").Text = "http://127.0.0.1:1/up";
                    F<TextBox>(up, "txtDwbm").Text = "D01";
                    F<DateTimePicker>(up, "dtpUpTime").Value = new DateTime(2026, 1, 1, 23, 30, 0);
                    F<Button>(up, "btnOk").PerformClick();
                }
                Assert.Equal("D01", ZnGeneral.IniRead(MyServerJh.StrIni, "Dwbm"));
                Assert.Equal("23:30", ZnGeneral.IniRead(MyServerJh.StrIni, "UpTime"));
                using (var st = new FrmSetTime("SetTime", "设置时间"))
                {
                    st.Show();
                    F<DateTimePicker>(st, "dtpTime").Value = new DateTime(2026, 1, 1, 6, 5, 0);
                    F<Button>(st, "btnOk").PerformClick();
                }
                Assert.Equal("06:05", ZnGeneral.IniRead(MyServerJh.StrIni, "SetTime"));
                using (var af = new FrmAutoFile())
                {
                    af.Show();
                    F<TextBox>(af, "TextBox2").Text = "病历";
                    F<TextBox>(af, "TextBox1").Text = "D:\\bl";
                    F<Button>(af, "添加目录Button").PerformClick();
                    F<Button>(af, "确认Button").PerformClick();
                }
                Assert.Equal("D:\\bl", ZnGeneral.IniRead(MyServerJh.StrIni, "AutoFileMl"));
            }
            finally { File.Delete(Ini); }
        }
    }
}
