// The web-service proxy of the Sichuan rural cooperative insurance centre that 022 (TeltaVo InterfacClass) names as
// Service: the same service as 016's generated proxy demo.YsService.Service (its address the ObleNor.ini ScUrl setting),
// with the two admission methods 022 calls that 016's proxy lacks. The centre's replacement is ScCentre.cs.
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using demo.YsService;

namespace TeltaVo.MyClass
{
    public class Service : demo.YsService.Service
    {
        [SoapDocumentMethod("http://tempuri.org/RYHandle", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue RYHandle(string hacccode, string personcode, string uid, string hospitalcode, string jztype, string admissiondate, string beddesc, string attenddoctor, string diagtype, string hacccode2, string beforehand, jb[] jbm) =>
            (FalseOrTrue)Invoke("RYHandle", new object[] { hacccode, personcode, uid, hospitalcode, jztype, admissiondate, beddesc, attenddoctor, diagtype, hacccode2, beforehand, jbm })[0];

        [SoapDocumentMethod("http://tempuri.org/ModifyRY", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue ModifyRY(string hacccode, string zyid, string uid, string hospitalcode, string jztype, string admissiondate, string beddesc, string attenddoctor, string diagtype, string beforehand, jb[] jbm) =>
            (FalseOrTrue)Invoke("ModifyRY", new object[] { hacccode, zyid, uid, hospitalcode, jztype, admissiondate, beddesc, attenddoctor, diagtype, beforehand, jbm })[0];
    }

    /// <summary>A diagnosis of the admission (RYHandle / ModifyRY).</summary>
    public class jb
    {
        public string jbbm { get; set; }
    }
}
