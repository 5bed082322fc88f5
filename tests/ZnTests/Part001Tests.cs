using System.Linq;
using System.Windows.Forms;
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
