using System.Collections;
using System.Data;
using System.Xml;
using MelnoVex.MyClass;

namespace ElroNex.PzhModel
{
    /// <summary>9 参数 yh_interface_call 的入参和出参：控制XML（&lt;control&gt;）、输入XML（&lt;input&gt;，或调用方给出的XML），批次号、流水号、验证码、输出XML、返回代码和说明。</summary>
    public class PzhCallModel
    {
        public string astr_jybh, astr_jykz_xml = "", astr_jysr_xml = "", astr_pcbh = "", astr_jylsh = "", astr_jyyzm = "", astr_jysc_xml = "", astr_appmsg = "";
        public int aint_appcode = -1;
        static readonly YhXmlClass _yhXml = new YhXmlClass();

        public PzhCallModel(string jybh) : this(jybh, null, "")
        {
        }

        public PzhCallModel(string jybh, Hashtable kz) : this(jybh, kz, "")
        {
        }

        public PzhCallModel(string jybh, Hashtable kz, Hashtable sr) : this(jybh, kz, Xml("input", sr, null, null))
        {
        }

        public PzhCallModel(string jybh, Hashtable kz, string datasetName, DataTable rows) : this(jybh, kz, Xml("input", new Hashtable(), datasetName, rows))
        {
        }

        public PzhCallModel(string jybh, Hashtable kz, string srXml)
        {
            astr_jybh = jybh;
            astr_jykz_xml = kz == null ? "" : Xml("control", kz, null, null);
            astr_jysr_xml = srXml;
        }

        private static string Xml(string strRoot, Hashtable hs, string datasetName, DataTable rows)
        {
            XmlDocument doc = _yhXml.XmlInput("GBK", strRoot);
            _yhXml.NewXmlNode(ref doc, strRoot, hs);
            if (rows != null) _yhXml.SetXmlAppendChildDataRow(ref doc, rows, datasetName);
            return doc.OuterXml;
        }
    }

    /// <summary>5 参数 yh_interface_confirm：按流水号、验证码和就诊号确认交易。</summary>
    public class PzhConfirmModel
    {
        public string astr_jylsh, astr_jyyzm, lstr_akc190, astr_appmsg = "";
        public int aint_appcode = -1;

        public PzhConfirmModel(string jylsh, string jyyzm, string akc190)
        {
            astr_jylsh = jylsh;
            astr_jyyzm = jyyzm;
            lstr_akc190 = akc190;
        }
    }

    /// <summary>4 参数 yh_interface_cancel：按流水号和就诊号撤销交易。</summary>
    public class PzhCancelModel
    {
        public string astr_jylsh, lstr_akc190, astr_appmsg = "";
        public int aint_appcode = -1;

        public PzhCancelModel(string jylsh, string akc190)
        {
            astr_jylsh = jylsh;
            lstr_akc190 = akc190;
        }
    }
}
