// Stand-in for the Jiangxi rural cooperative scheme client (a jar wrapper, 005 MyIclass): each call goes as
// "method\nargument" to the 江西农合 centre at ObleNor.ini JxNh (the centres' replacement, ZnCentres.exe /jxnh), which
// answers in the client's pipe format. comInit answers -1 (配置文件不存在) when no centre is configured; an unreachable
// centre gives the client's failure reply "0|...|". No card reader is attached here: GetCardSnStr reads no card.
using System.Net;
using System.Text;
using TorbeTro.SelteVia;

namespace SelraNia.MyClass
{
    public static class JxIclass
    {
        private static string Url => ZnReadWriteIniFile.IniRead("ObleNor.ini", "JxNh", "");

        private static string Run(string method, string arg)
        {
            try
            {
                using (var wc = new WebClient { Encoding = Encoding.UTF8 })
                    return wc.UploadString(Url, method + "\n" + arg);
            }
            catch (WebException ex)
            {
                return "0|无法连接农合中心：" + ex.Message + "|";
            }
        }

        public static int comInit() => Url.Length > 0 ? 1 : -1;
        public static string test() => Run("test", "");
        public static string GetCardSnStr() => "";
        public static string getPersonByCard(string s) => Run("getPersonByCard", s);
        public static string getPersonBySerailId(string s) => Run("getPersonBySerailId", s);
        public static string loadClinicAccountDetailMoney(string s) => Run("loadClinicAccountDetailMoney", s);
        public static string getClinicAccountDetail(string s) => Run("getClinicAccountDetail", s);
        public static string loadClinicDetailMoney(string s) => Run("loadClinicDetailMoney", s);
        public static string getClinicDetail(string s) => Run("getClinicDetail", s);
        public static string dropClinicCom(string s) => Run("dropClinicCom", s);
        public static string RegHosp(string s) => Run("RegHosp", s);
        public static string hospDetailAll(string s) => Run("hospDetailAll", s);
        public static string delRegHosp(string s) => Run("delRegHosp", s);
        public static string loadHospDetailMoney(string s) => Run("loadHospDetailMoney", s);
        public static string requestHospCom(string s) => Run("requestHospCom", s);
        public static string insertHospDetail(string s) => Run("insertHospDetail", s);
        public static string dropHospCom(string s) => Run("dropHospCom", s);
        public static string delHospAllDetail(string s) => Run("delHospAllDetail", s);
    }
}
