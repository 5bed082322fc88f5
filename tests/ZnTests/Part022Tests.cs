using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using Xunit;

namespace ZnTests
{
    /// <summary>022 Sichuan plug-in (ZnybInhSiChuan.dll), loaded as 001 loads it, against the Sichuan centre's replacement
    /// (ZnCentres.exe, /sc).</summary>
    public class Part022Tests
    {
        private static readonly string Shipped = ZnGeneral.IniRead("ObleNor.ini", "InterfaceType");

        internal static Assembly Plugin(string scheme) => Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZnybI" + scheme + ".dll"));

        /// <summary>The centres' replacement running, the Sichuan centre's address (ScUrl) pointed at it.</summary>
        internal static void Sichuan()
        {
            ZnGeneral.IniWrite("ObleNor.ini", "ScUrl", Centres.Start() + "/sc/Service.asmx");
        }

        /// <summary>FrmImain with the schemes named in InterfaceType opens the plug-in's in-hospital desk (its 在院 button).</summary>
        internal static void Desk(string nh, string yb, string button, Action<Form> job)
        {
            try
            {
                ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", (nh + "|" + yb).EncryptDes());
                using (var f = new ZnybInterface.MainFrm.FrmImain())
                {
                    Centres.Answer(f.Show);
                    Centres.Answer(((ToolStripItem)f.GetType().GetField(button, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).PerformClick);
                    Form desk = ZnybInterface.MainClass.LoadMenu._dockPanel.Contents.Cast<Form>().Last();
                    job(desk);
                    desk.Close();
                }
            }
            finally { ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", Shipped); }
        }

        /// <summary>Clicks the desk's toolbar item of that text on the inpatient's row; gives what the screens said.</summary>
        internal static List<string> Tool(Form desk, string zyhColumn, string zyh, string text, Func<Form, bool> answer = null)
        {
            var bs = (BindingSource)desk.GetType().GetField("_bs", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(desk);
            var dt = (DataTable)bs.DataSource;
            bs.Position = dt.Rows.IndexOf(dt.Select(zyhColumn + "='" + zyh + "'")[0]);
            var item = desk.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
            return Centres.Answer(item.PerformClick, answer);
        }

        internal static decimal Paid(string zyh) => (decimal)DbHelperMsSql.GetSingle("", "select cf_ybjz from zy_fzxxb where zy_zyh='" + zyh + "'");

        [Fact]
        public void PluginMenuAsTheLoaderFindsItAddsDownloadsAndOpensInHospitalDesk()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Sichuan();
            Type menu = Plugin("nhSiChuan").GetType("ZnybI" + ZnybInterface.MainClass.InterfaceType.InterfaceEnum.nhSiChuan + ".MyClass.MenuClass", true, true);
            using (var f = new ZnybInterface.MainFrm.FrmImain())
            {
                f.Show();
                var fz = new ToolStripDropDownButton();
                menu.GetMethod("Add").Invoke(null, new object[] { fz, f.MdiChildren, ZnybInterface.MainClass.LoadMenu._dockPanel });
                Assert.Equal(new[] { "下载农合药品目录", "下载农合卫生材料目录", "下载农合诊疗项目目录" }, fz.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                fz.DropDownItems[2].PerformClick();
                Form down = ZnybInterface.MainClass.LoadMenu._dockPanel.Contents.Cast<Form>().Last();
                foreach (string b in new[] { "B下载疾病信息_Click", "B更新本地数据库_Click" })
                    Part020Tests.Answer(() => down.GetType().GetMethod(b, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(down, new object[] { down, EventArgs.Empty }));
                Assert.Equal(3, MySql.GetDataTable("NHID", "SC_NHML", "LB='诊疗项目'").Rows.Count);
                ((DataTable)down.GetType().GetField("_dt", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(down)).Columns.Add("XX");
                Exception failed = null;   // a download that does not fit the local table: the copy fails and the rows stay
                Part020Tests.Answer(() => failed = Record.Exception(() => down.GetType().GetMethod("B更新本地数据库_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(down, new object[] { down, EventArgs.Empty })));
                Assert.NotNull(failed);
                Assert.Equal(3, MySql.GetDataTable("NHID", "SC_NHML", "LB='诊疗项目'").Rows.Count);
                down.Close();
                Part020Tests.Answer(() => menu.GetMethod("InZy").Invoke(null, null));
                Assert.Contains(ZnybInterface.MainClass.LoadMenu._dockPanel.Contents, c => ((Form)c).Text == "在院农合管理");
            }
        }

        [Fact]
        public void TheCentreAccreditsOnlyTheUnitsItLists()
        {
            Sichuan();
            Type ic = Plugin("nhSiChuan").GetType("TeltaVo.MyClass.InterfacClass");
            Assert.True((bool)ic.GetProperty("_inited").GetValue(null));
            object svc = Activator.CreateInstance(ic.Assembly.GetType("TeltaVo.MyClass.Service"));
            var no = (demo.YsService.FalseOrTrue)svc.GetType().GetMethod("CheckHosAccredit1").Invoke(svc, new object[] { "510100H01" });
            Assert.Equal("医疗机构授权码不正确", no.falsemessage);
        }

        [Fact]
        public void DeskAdmitsUploadsAndSettlesTheCentresAuditedClaim()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Sichuan();
            Part020Tests.Inpatient("Z2201", "农合", "钱秀英", "510101002", "3001");
            DbHelperMsSql.ExecuteSql("update zy_cfq set xy_se=3000 where glid=(select id from zy_fzxxb where zy_zyh='Z2201')");
            Desk("nhSiChuan", "", "B在院农合管理", desk =>
            {
                ((ToolStripTextBox)desk.GetType().GetField("T就诊类型", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(desk)).Text = "1";
                Assert.Contains(Tool(desk, "zy_zyh", "Z2201", "入院办理"), s => s.Contains("入院办理成功"));
                Assert.Contains(Tool(desk, "zy_zyh", "Z2201", "入院办理"), s => s.Contains("该患者已办理入院登记"));
                Tool(desk, "zy_zyh", "Z2201", "上传清单");
                Assert.Equal(1, (int)DbHelperMsSql.GetSingle("", "select ISSC from zy_cfq where glid=(select id from zy_fzxxb where zy_zyh='Z2201')"));
                Tool(desk, "zy_zyh", "Z2201", "补偿结算", d => { if (d.GetType().Name == "FrmSc农合结算") d.GetType().GetMethod("B确定_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(d, new object[] { d, EventArgs.Empty }); else d.DialogResult = DialogResult.OK; return true; });
            });
            // covered 3000 (3001 at 100%), deductible 400, ratio 0.7
            Assert.Equal(1820m, Paid("Z2201"));
        }
    }
}
