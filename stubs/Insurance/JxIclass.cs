// Stand-in for the Jiangxi rural cooperative scheme interface (a jar wrapper, 005 MyIclass): its configuration and
// centre are not here, so comInit answers -1 (配置文件不存在) and every call is refused ("0|..." reply).
namespace SelraNia.MyClass
{
    public static class JxIclass
    {
        private const string Refused = "0|无法连接农合中心|";

        public static int comInit() => -1;
        public static string test() => Refused;
        public static string GetCardSnStr() => Refused;
        public static string getPersonByCard(string s) => Refused;
        public static string getPersonBySerailId(string s) => Refused;
        public static string loadClinicAccountDetailMoney(string s) => Refused;
        public static string getClinicAccountDetail(string s) => Refused;
        public static string loadClinicDetailMoney(string s) => Refused;
        public static string getClinicDetail(string s) => Refused;
        public static string dropClinicCom(string s) => Refused;
        public static string RegHosp(string s) => Refused;
        public static string hospDetailAll(string s) => Refused;
        public static string delRegHosp(string s) => Refused;
        public static string loadHospDetailMoney(string s) => Refused;
        public static string requestHospCom(string s) => Refused;
        public static string insertHospDetail(string s) => Refused;
        public static string dropHospCom(string s) => Refused;
        public static string delHospAllDetail(string s) => Refused;
    }
}
