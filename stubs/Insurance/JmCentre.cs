// Part of the insurance centres' replacement (ZnCentres.exe): the 江门医保 centre behind the HnBridge bridge (018).
namespace Zn.Insurance
{
    public static class JmCentre
    {
        public static string Call(string body) => "E\t不支持的功能";
    }
}
