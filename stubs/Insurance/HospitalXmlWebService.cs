// Stand-in for the rural cooperative scheme web service of 021 (SolbeRex InterfacClass, 农合 nhQinTang): the centre is
// not reachable here, so every call answers with a failed result (resultCode -1 and its message).
namespace SolbeRex.MyClass
{
    public class HospitalXmlWebService
    {
        private const string Refused = "<root><base><resultCode>-1</resultCode><message>无法连接农合中心</message></base></root>";

        public string downloadRedeemType(string user) => Refused;
        public string outpatient(string user, string regXml, string detailXml) => Refused;
        public string cancelInpatientDetails(string user, string xml) => Refused;
        public string cancelInpatientLeave(string user, string xml) => Refused;
        public string cancelInpatientRedeem(string user, string xml) => Refused;
        public string cancelInpatientRegister(string user, string xml) => Refused;
        public string cancelOutpatientRedeem(string user, string xml) => Refused;
        public string downloadDisease(string user, string xml) => Refused;
        public string downloadDrug(string user, string xml) => Refused;
        public string downloadDrugMatch(string user, string xml) => Refused;
        public string findMembers(string user, string xml) => Refused;
        public string getInpatientRedeem(string user, string xml) => Refused;
        public string getInpatientStatus(string user, string xml) => Refused;
        public string inpatientLeave(string user, string xml) => Refused;
        public string inpatientRedeem(string user, string xml) => Refused;
        public string inpatientRegister(string user, string xml) => Refused;
        public string outpatientRedeem(string user, string xml) => Refused;
        public string redeemCalculate(string user, string xml) => Refused;
        public string updateInpatientRegister(string user, string xml) => Refused;
        public string uploadDrugMatch(string user, string xml) => Refused;
        public string uploadHospitalDrugs(string user, string xml) => Refused;
        public string uploadInpatientDetails(string user, string xml) => Refused;
    }
}
