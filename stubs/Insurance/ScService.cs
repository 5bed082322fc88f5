// Stand-in for the Sichuan rural cooperative scheme web service that 022 (TeltaVo InterfacClass) calls: it answers
// its database check, keeps the insurer's authorisation check (CheckHosAccredit1 accepts the accreditation code
// configured for this hospital, ObleNor.ini UnitBm, only) and refuses every business call.
using System;
using demo.YsService;
using TorbeTro.SelteVia;

namespace TeltaVo.MyClass
{
    public class Service
    {
        private const string Refused = "无法连接农合中心";

        private static FalseOrTrue No() => new FalseOrTrue { truemessage = "false", falsemessage = Refused };

        public FalseOrTrue CheckDB() => new FalseOrTrue { truemessage = "true" };

        public FalseOrTrue CheckHosAccredit1(string haccCode)
        {
            string code = ZnReadWriteIniFile.IniRead("ObleNor.ini", "UnitBm", "");
            return code.Length > 0 && haccCode == code ? new FalseOrTrue { truemessage = "true" } : new FalseOrTrue { truemessage = "false", falsemessage = "医疗机构授权码不正确" };
        }

        public FalseOrTrue CheckPersonCode(string personcode) => No();
        public FalseOrTrue IsPatient1(string personcode) => No();
        public InfosM QueryMed(string haccCode) => new InfosM { falsemessage = Refused };
        public InfosSW QuerySW(string haccCode) => new InfosSW { falsemessage = Refused };
        public InfosI QueryItem(string haccCode) => new InfosI { falsemessage = Refused };
        public InfosP QueryPersoninfo(string querycondition, string querykey) => new InfosP { falsemessage = Refused };
        public FalseOrTrue RYHandle(string hacccode, string personcode, string uid, string hospitalcode, string jztype, string admissiondate, string beddesc, string attenddoctor, string diagtype, string hacccode2, string beforehand, jb[] jbm) => No();
        public FalseOrTrue ModifyRY(string hacccode, string zyid, string uid, string hospitalcode, string jztype, string admissiondate, string beddesc, string attenddoctor, string diagtype, string beforehand, jb[] jbm) => No();
        public QDReturn1 WriteQD1(ValidateInfoClass vinfo, QDInfoClass[] qdinfo) => new QDReturn1 { falsemessage = Refused };
        public QueryHospitalBC QueryBC(string haccCode, DateTime beginTime, DateTime endTime, int choose) => new QueryHospitalBC { falsemessage = Refused };
    }

    /// <summary>A diagnosis of the admission (RYHandle / ModifyRY).</summary>
    public class jb
    {
        public string jbbm { get; set; }
    }
}
