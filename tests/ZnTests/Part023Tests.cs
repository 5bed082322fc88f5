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
    }
}
