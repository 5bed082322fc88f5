using System.Linq;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using Xunit;

namespace ZnTests
{
    /// <summary>023 医保 plug-in (ZnybIybMiteTec.dll): its helper menu, as FrmImain adds it, against the COM client's
    /// replacement: the 9-argument call and the 5-argument confirm.</summary>
    public class Part023Tests
    {
        [Fact]
        public void CardPasswordChangeIsConfirmedSoNoTradeStaysUncertain()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            DbHelperMsSql.ExecuteSql("insert into GZ_YBDMB (aaa100, aaa101, aaa102, aaa103) values ('AKC022', N'卡类型', '1', N'社保卡')");
            var menu = Part022Tests.Plugin("ybMiteTec").GetType("ZnybIybMiteTec.MyClass.MenuClass");
            var fz = new ToolStripDropDownButton();
            menu.GetMethod("Add").Invoke(null, new object[] { fz, new Form[0], ZnybInterface.MainClass.LoadMenu._dockPanel });
            ToolStripItem Item(string text) => fz.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == text);
            Assert.Contains(Centres.Answer(Item("社保卡密码修改").PerformClick, d => { d.GetType().GetMethod("B确定_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { d, System.EventArgs.Empty }); return true; }),
                s => s.Contains("密码修改成功"));
            Assert.Contains(Centres.Answer(Item("不确定交易查询").PerformClick), s => s.Contains("没有不确定交易"));
        }

        [Fact]
        public void ShippedProgIdServesTheCodesAndTakesTheUploadsOfCompleteRecords()
        {
            Assert.True(Part001Tests.Db(), "the SQL Server replacement answers");
            Part020Tests.FreshCentres();
            var his = Part022Tests.Plugin("ybMiteTec").GetType("ElroNex.MyClass.PzhHisClass");
            var args = new object[] { TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GZ_YBDMB", "1=2") };
            Centres.Answer(() => his.GetMethod("GetYb66").Invoke(null, args));
            Assert.Single(((System.Data.DataTable)args[0]).Select("AAA100='AKA130' and aaa102='11' and aaa103='职工住院' and AAA101='险种类型'"));
            DbHelperMsSql.ExecuteSql("delete from GZ_YBDMB where aaa100='AAE140'");
            DbHelperMsSql.ExecuteSql("insert into GZ_YBDMB (aaa100, aaa101, aaa102, aaa103) values ('AAE140', N'险种', '310', N'职工基本医疗保险')");
            DbHelperMsSql.ExecuteSql("insert into JC_DICT (JC_DICTYY, JC_DICTBM, JC_DICTMC, VC_XSDM) values (152, '0231', N'测023内科', 'SHOW')");
            DbHelperMsSql.ExecuteSql("insert into YY_DWRYB (US_BH, YY_XM, YY_KS, YY_DH, MZYS, ZYYS) values ('0231', N'刘医生', N'测023内科', '13800000001', 1, 0), ('0232', N'王医生', N'测023内科', NULL, 0, 1)");
            var cache = his.GetField("dtYbdmb", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);   // the code table, read once a process
            System.Func<Form, bool> xz = d => { d.GetType().GetMethod("B确定_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(d, new object[] { d, System.EventArgs.Empty }); return true; };
            try
            {
                cache.SetValue(null, null);
                Assert.Contains(Centres.Answer(() => his.GetMethod("GetYb100a").Invoke(null, null), xz), s => s.Contains("科室上传成功"));
                Assert.Contains(Centres.Answer(() => his.GetMethod("GetYb101a").Invoke(null, null), xz), s => s.Contains("医师信息不完整") && s.Contains("王医生"));
            }
            finally { cache.SetValue(null, null); }
        }
    }
}
