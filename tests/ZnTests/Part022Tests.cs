using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Xunit;

namespace ZnTests
{
    /// <summary>022 Sichuan plug-in (ZnybInhSiChuan.dll), loaded as 001 loads it, against the insurer's stand-in.</summary>
    public class Part022Tests
    {
        private static readonly string Shipped = ZnGeneral.IniRead("ObleNor.ini", "InterfaceType");
        private static readonly string ShippedUnit = ZnGeneral.IniRead("ObleNor.ini", "UnitBm");

        private static Assembly Plugin() => Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ZnybInhSiChuan.dll"));

        [Fact]
        public void PluginMenuAsTheLoaderFindsItAddsDownloadsAndOpensInHospitalDesk()
        {
            Type menu = Plugin().GetType("ZnybI" + ZnybInterface.MainClass.InterfaceType.InterfaceEnum.nhSiChuan + ".MyClass.MenuClass", true, true);
            try
            {
                ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", "|".EncryptDes());
                using (var f = new ZnybInterface.MainFrm.FrmImain())
                {
                    f.Show();
                    var fz = new ToolStripDropDownButton();
                    menu.GetMethod("Add").Invoke(null, new object[] { fz, f.MdiChildren, ZnybInterface.MainClass.LoadMenu._dockPanel });
                    Assert.Equal(new[] { "下载农合药品目录", "下载农合卫生材料目录", "下载农合诊疗项目目录" }, fz.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                    Part020Tests.Answer(() => menu.GetMethod("InZy").Invoke(null, null));
                    Assert.Contains(ZnybInterface.MainClass.LoadMenu._dockPanel.Contents, c => ((Form)c).Text == "在院农合管理");
                }
            }
            finally { ZnGeneral.IniWrite("ObleNor.ini", "InterfaceType", Shipped); }
        }

        [Fact]
        public void InsurerAcceptsOnlyTheConfiguredAccreditationCode()
        {
            Type ic = Plugin().GetType("TeltaVo.MyClass.InterfacClass");
            PropertyInfo inited = ic.GetProperty("_inited");
            try
            {
                ZnGeneral.IniWrite("ObleNor.ini", "UnitBm", "");
                var said = Part020Tests.Answer(() => Assert.False((bool)inited.GetValue(null)));
                Assert.Contains(said, s => s.Contains("医疗机构授权码不正确"));
                ZnGeneral.IniWrite("ObleNor.ini", "UnitBm", "510100H01");
                Assert.True((bool)inited.GetValue(null));
            }
            finally { ZnGeneral.IniWrite("ObleNor.ini", "UnitBm", ShippedUnit); }
        }
    }
}
