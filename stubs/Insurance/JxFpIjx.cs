// Stand-in for the Jiangxi invoice interface (005 上传发票/打印发票): the invoice platform is not reachable here.
using TorbeTro.SelteVia;

namespace SelraNia.FpIjx
{
    public static class MyIFpjx
    {
        public static void FpUpMz(string strCfh) => ZnGeneral.JbMess("发票接口：无法连接发票平台！");

        public static void FpUpZy(string strZyh) => ZnGeneral.JbMess("发票接口：无法连接发票平台！");
    }
}
