using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;
using ZnybInterface.MainClass;

namespace ZnTests
{
    /// <summary>The centres' replacement (ZnCentres.exe) started once for the test run on a free port with a new store;
    /// ObleNor.ini's centre addresses point at it until the run ends.</summary>
    internal static class Centres
    {
        private static readonly string[] Keys = { "WebService", "JxNh", "JxFp", "lu_port", "ScUrl" };
        private static string _url;

        internal static string Start()
        {
            if (_url != null) return _url;
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string data = Path.Combine(Desktop.OutDir, "testdata", "centres");
            if (Directory.Exists(data)) Directory.Delete(data, true);
            var p = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"", Path.Combine(Desktop.OutDir, "ZnCentres.exe"), port, data))
                { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine();
            var shipped = Keys.ToDictionary(k => k, k => ZnGeneral.IniRead("ObleNor.ini", k));
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { foreach (var kv in shipped) ZnGeneral.IniWrite("ObleNor.ini", kv.Key, kv.Value); p.Kill(); };
            _url = "http://127.0.0.1:" + port;
            ZnGeneral.IniWrite("ObleNor.ini", "WebService", _url + "/gxnh/NApiPipeService.asmx");
            ZnGeneral.IniWrite("ObleNor.ini", "JxNh", _url + "/jxnh");
            ZnGeneral.IniWrite("ObleNor.ini", "JxFp", _url + "/jxfp");
            ZnGeneral.IniWrite("ObleNor.ini", "lu_port", port.ToString());
            return _url;
        }

        /// <summary>Runs a, answering each window it opens: message boxes with Yes, other dialogs closed (unless answer
        /// handles them); gives the texts they showed.</summary>
        internal static List<string> Answer(Action a, Func<Form, bool> answer = null)
        {
            var seen = new List<string>();
            var done = new HashSet<Form>();
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !done.Contains(f)).ToList())
                {
                    done.Add(f);
                    seen.Add(f.Text + " " + string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))) + " " + string.Join(" ", All(f).Select(c => c.Text)));
                    if (f.GetType().Name.Contains("MessageBox")) f.DialogResult = DialogResult.Yes;
                    else f.BeginInvoke((Action)(() => { if (answer == null || !answer(f)) f.Close(); }));
                }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); }
            return seen;
        }

        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Sets the insurance region (sy_set 医保类型) the program reads, as a hospital configures it.</summary>
        internal static void Region(string lx)
        {
            RunSqlCommon.RunMysql("delete from sy_set where itemname=N'医保类型'");
            RunSqlCommon.RunMysql("insert into sy_set (itemname, itemvalue) values (N'医保类型', N'" + lx + "')");
            typeof(valvalio.MyClass.CfPublic).GetField("DtSpSet", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
        }
    }

    /// <summary>001 insurance interface hub: the DES-encoded InterfaceType setting decides the interfaces and the host window's toolbar.</summary>
    public class Part001Tests
    {
        private static readonly string Shipped = ZnGeneral.IniRead("ObleNor.ini", "InterfaceType");

        private static void SetInterface(string plain) => ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", plain.EncryptDes());

        /// <summary>Runs a while a timer hands each window it opens (not a message box) to answer; gives the windows' types.</summary>
        internal static List<Form> Dialogs(Action a, Action<Form> answer)
        {
            var seen = new List<Form>();
            var t = new Timer { Interval = 150 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !seen.Contains(f)).ToList())
                {
                    seen.Add(f);
                    answer(f);
                }
            };
            t.Start();
            try { a(); }
            finally { t.Stop(); }
            return seen;
        }

        [Fact]
        public void ShippedSettingsShowTheSichuanPluginsMenus()
        {
            Assert.Equal(InterfaceType.InterfaceEnum.nhSiChuan, MyPublic.GetInterfaceEnum());
            using (var f = new ZnybInterface.MainFrm.FrmImain())
            {
                f.Show();
                var tools = f.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().ToDictionary(t => t.Name);
                Assert.True(tools["B在院农合管理"].Visible);
                Assert.False(tools["B在院医保管理"].Visible);
                Assert.Equal(3, ((ToolStripDropDownButton)tools["B农合辅助功能"]).DropDownItems.Count);
            }
        }

        internal static bool Db()
        {
            try { DbHelperMsSql.GetSingle("", "select 1"); return true; }
            catch (Exception) { return false; }
        }

        private static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(o);

        [Fact]
        public void AdmissionLookupRunsForAnInsuranceOperatorOnlyAndStopsAtTheInsurersCheck()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            string lx = ZnPublicClass.StrUsLx;
            DataTable dt = RunSqlCommon.GetDataTableSql("select * from QueryBlfzxxZyFzxy where 1=2");
            try
            {
                using (var f = new ZenriRix.Frm.FrmRydjEdit(null, dt.NewRow(), "住院"))
                {
                    f.Show();
                    var look = Get<Button>(f, "myButtonPelmenia4");
                    ZnPublicClass.StrUsLx = "";
                    Assert.Contains(Part020Tests.Answer(look.PerformClick), s => s.Contains("您没有医保直报权限"));
                    // no scheme set and no region: the Jiangmen insurer (018), whose check file is not here
                    ZnPublicClass.StrUsLx = "系统管理员";
                    SetInterface("|");
                    Get<TextBox>(f, "myTextBox5").Text = "P0011";
                    Assert.Contains(Part020Tests.Answer(look.PerformClick), s => s.Contains("接口配置文件有误"));
                    Assert.Equal("", f.T患者姓名.Text);
                }
            }
            finally { ZnPublicClass.StrUsLx = lx; ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", Shipped); }
        }

        [Fact]
        public void DiagnosisPickerGivesTheFilteredCodeAndName()
        {
            Assert.True(Db(), "the SQL Server replacement answers");
            RunSqlCommon.RunMysql("delete from tb_icd10mc where BM like 'T01.%'");
            RunSqlCommon.RunMysql("insert into tb_icd10mc (BM, MC, zjm) values ('T01.1', N'测一肺炎', 'TYFYQ')");
            RunSqlCommon.RunMysql("insert into tb_icd10mc (BM, MC, zjm) values ('T01.2', N'测一胃炎', 'TYWYQ')");
            var dm = new MyTextBox();
            var mc = new MyTextBox();
            Dialogs(() => MzClass.Dicd("JM", "医保", dm, mc), d =>
            {
                Get<TextBox>(d, "textBox1").Text = "TYWYQ";
                Get<Button>(d, "myButtonPelmenia1").PerformClick();
            });
            Assert.Equal("T01.2", dm.Text);
            Assert.Equal("测一胃炎", mc.Text);
        }

        [Fact]
        public void InterfaceSettingGivesCountAndChosenInterface()
        {
            try
            {
                SetInterface("nhQinTang|");
                Assert.Equal(1, MyPublic._iInterfaceCount);
                Assert.Equal(InterfaceType.InterfaceEnum.nhQinTang, MyPublic.GetInterfaceEnum());
                SetInterface("|ybWelriRen");
                Assert.Equal(InterfaceType.InterfaceEnum.ybWelriRen, MyPublic.GetInterfaceEnum());
                SetInterface("|");
                Assert.Equal(0, MyPublic._iInterfaceCount);
                Assert.Equal(InterfaceType.InterfaceEnum.nullOld, MyPublic.GetInterfaceEnum());
            }
            finally { ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", Shipped); }
        }

        [Fact]
        public void HostWindowHidesToolsOfInterfacesNotSet()
        {
            try
            {
                SetInterface("|");
                using (var f = new ZnybInterface.MainFrm.FrmImain())
                {
                    f.Show();
                    var tools = f.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>();
                    Assert.All(tools.Where(t => t.Name.StartsWith("B在院") || t.Name.EndsWith("辅助功能") || t.Name.StartsWith("Bline")), t => Assert.False(t.Visible));
                    Assert.Same(f, LoadMenu._FrmImain);
                }
            }
            finally { ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", Shipped); }
        }
    }
}
