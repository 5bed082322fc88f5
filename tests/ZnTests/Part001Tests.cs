using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;
using ZnybInterface.MainClass;

namespace ZnTests
{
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
            RunSqlCommon.RunMysql("insert into tb_icd10mc (BM, MC, zjm) values ('T01.1', N'测试肺炎', 'CSFY')");
            RunSqlCommon.RunMysql("insert into tb_icd10mc (BM, MC, zjm) values ('T01.2', N'测试胃炎', 'CSWY')");
            var dm = new MyTextBox();
            var mc = new MyTextBox();
            Dialogs(() => MzClass.Dicd("JM", "医保", dm, mc), d =>
            {
                Get<TextBox>(d, "textBox1").Text = "CSWY";
                Get<Button>(d, "myButtonPelmenia1").PerformClick();
            });
            Assert.Equal("T01.2", dm.Text);
            Assert.Equal("测试胃炎", mc.Text);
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
