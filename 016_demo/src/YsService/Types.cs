// The service's data types and completion arguments, which the generated proxy (Service.cs, Reference.cs) names
// but the first commit does not hold: members as the callers read and write them.
using System;
using System.ComponentModel;

namespace demo.YsService
{
    public partial class QueryHospitalBC
    {
        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string falsemessage { get; set; }
    }

    public class FalseOrTrue
    {
        public string falsemessage { get; set; }
        public string truemessage { get; set; }
    }

    public class PersonInfo
    {
        public string personcode { get; set; }
        public string personname { get; set; }
        public string certid { get; set; }
        public string sex { get; set; }
        public string obd { get; set; }
        public string marriagestatus { get; set; }
        public string nation { get; set; }
        public string health { get; set; }
        public string relation { get; set; }
        public string workcrop { get; set; }
        public string occupation { get; set; }
        public string remark { get; set; }
        public string wenhuacode { get; set; }
        public string perattiribute { get; set; }
        public string areaname { get; set; }
    }

    public class Med
    {
        public string medid { get; set; }
        public string commodityname { get; set; }
        public string usualname { get; set; }
        public string jixing { get; set; }
        public string guige { get; set; }
        public decimal inprice { get; set; }
        public decimal outprice { get; set; }
        public string producer { get; set; }
        public string batchnum { get; set; }
        public string sellertel { get; set; }
        public string remark { get; set; }
        public string bl { get; set; }
    }

    public class SW
    {
        public string ID { get; set; }
        public string NAME { get; set; }
        public string mlname { get; set; }
        public string dw { get; set; }
        public decimal inprice { get; set; }
        public decimal outprice { get; set; }
        public string productor { get; set; }
        public string bl { get; set; }
    }

    public class Items
    {
        public string ID { get; set; }
        public string xmmc { get; set; }
        public string codes { get; set; }
        public string xmnh { get; set; }
        public string cwnr { get; set; }
        public string jjdw { get; set; }
        public string remark { get; set; }
        public string lb { get; set; }
        public decimal price { get; set; }
        public string canmodify { get; set; }
        public string bl { get; set; }
    }

    public class InfosP
    {
        public string falsemessage { get; set; }
        public PersonInfo[] info { get; set; }
    }

    public class InfosM
    {
        public string falsemessage { get; set; }
        public Med[] info { get; set; }
    }

    public class InfosM1
    {
        public string falsemessage { get; set; }
        public Med[] info { get; set; }
    }

    public class InfosSW
    {
        public string falsemessage { get; set; }
        public SW[] info { get; set; }
    }

    public class InfosSW1
    {
        public string falsemessage { get; set; }
        public SW[] info { get; set; }
    }

    public class InfosI
    {
        public string falsemessage { get; set; }
        public Items[] info { get; set; }
    }

    public class InfosI1
    {
        public string falsemessage { get; set; }
        public Items[] info { get; set; }
    }

    public class QDError
    {
        public int HQDID { get; set; }
        public string Error { get; set; }
    }

    public class QDReturn1
    {
        public string falsemessage { get; set; }
        public string truemessage { get; set; }
        public QDError[] qderror { get; set; }
    }

    public class QDReturn2
    {
        public string falsemessage { get; set; }
        public string truemessage { get; set; }
        public QDError[] qderror { get; set; }
    }

    public class ValidateInfoClass
    {
        public string HACCCODE { get; set; }
        public string PERSONCODE { get; set; }
        public string UID { get; set; }
    }

    public class QDInfoClass
    {
        public string DLB { get; set; }
        public int xmid { get; set; }
        public int hqdid { get; set; }
        public decimal count { get; set; }
        public decimal zfund { get; set; }
        public string reason { get; set; }
        public string doctor { get; set; }
        public DateTime happentime { get; set; }
    }

    public class QDInfo
    {
        public string ID { get; set; }
        public string allnumber { get; set; }
        public string allmoney { get; set; }
        public string logindate { get; set; }
        public string operateuserid { get; set; }
        public string reason { get; set; }
        public string dlb { get; set; }
        public string xmname { get; set; }
        public string onlyid { get; set; }
        public string doctorname { get; set; }
    }

    public class QueryPatientQD
    {
        public string falsemessage { get; set; }
        public QDInfo[] qdi { get; set; }
    }

    public class Time
    {
        public DateTime intime { get; set; }
    }

    public class InfosU
    {
        public string falsemessage { get; set; }
    }

    public class InfosJB
    {
        public string falsemessage { get; set; }
    }

    public class InfosKS
    {
        public string falsemessage { get; set; }
    }

    public class MZQDRetrun
    {
        public string falsemessage { get; set; }
    }

    public class MZTCZInfo
    {
    }

    public class MZTCZMXInfo
    {
    }

    /// <summary>The completion arguments of an asynchronous call: its reply in Result.</summary>
    public class CompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public T Result { get { RaiseExceptionIfNecessary(); return (T)results[0]; } }
    }

    public class CheckDBCompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal CheckDBCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class CheckHosAccredit1CompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal CheckHosAccredit1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class CheckPersonCodeCompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal CheckPersonCodeCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class CheckUserCompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal CheckUserCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class DeleteQD1CompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal DeleteQD1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class DeleteQD2CompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal DeleteQD2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class IsPatient1CompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal IsPatient1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class MZTCZDeleteIntCompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal MZTCZDeleteIntCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class MZTCZHCIntCompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal MZTCZHCIntCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class MZTCZLoginIntCompletedEventArgs : CompletedEventArgs<MZQDRetrun> { internal MZTCZLoginIntCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class MZTCZSureIntCompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal MZTCZSureIntCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class ModifyQD1CompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal ModifyQD1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class ModifyQD2CompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal ModifyQD2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class ModifyRYTimeCompletedEventArgs : CompletedEventArgs<FalseOrTrue> { internal ModifyRYTimeCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryBCCompletedEventArgs : CompletedEventArgs<QueryHospitalBC> { internal QueryBCCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryItem1CompletedEventArgs : CompletedEventArgs<InfosI1> { internal QueryItem1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryItemCompletedEventArgs : CompletedEventArgs<InfosI> { internal QueryItemCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryJBBMCompletedEventArgs : CompletedEventArgs<InfosJB> { internal QueryJBBMCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryMZTCInfo1CompletedEventArgs : CompletedEventArgs<MZTCZInfo[]> { internal QueryMZTCInfo1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryMZTCInfo2CompletedEventArgs : CompletedEventArgs<MZTCZInfo[]> { internal QueryMZTCInfo2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryMZTCInfo3CompletedEventArgs : CompletedEventArgs<MZTCZInfo[]> { internal QueryMZTCInfo3CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryMZTCInfo4CompletedEventArgs : CompletedEventArgs<MZTCZInfo[]> { internal QueryMZTCInfo4CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryMed1CompletedEventArgs : CompletedEventArgs<InfosM1> { internal QueryMed1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryMedCompletedEventArgs : CompletedEventArgs<InfosM> { internal QueryMedCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryPersoninfoCompletedEventArgs : CompletedEventArgs<InfosP> { internal QueryPersoninfoCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryQDCompletedEventArgs : CompletedEventArgs<QueryPatientQD> { internal QueryQDCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QuerySW1CompletedEventArgs : CompletedEventArgs<InfosSW1> { internal QuerySW1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QuerySWCompletedEventArgs : CompletedEventArgs<InfosSW> { internal QuerySWCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QuerySystemTimeCompletedEventArgs : CompletedEventArgs<string> { internal QuerySystemTimeCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryUsersTableCompletedEventArgs : CompletedEventArgs<InfosU> { internal QueryUsersTableCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class QueryYYKSCompletedEventArgs : CompletedEventArgs<InfosKS> { internal QueryYYKSCompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class WriteQD1CompletedEventArgs : CompletedEventArgs<QDReturn1> { internal WriteQD1CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
    public class WriteQD2CompletedEventArgs : CompletedEventArgs<QDReturn2> { internal WriteQD2CompletedEventArgs(object[] r, Exception e, bool c, object u) : base(r, e, c, u) { } }
}
