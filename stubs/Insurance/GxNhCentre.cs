// Part of the insurance centres' replacement (ZnCentres.exe): the 广西农合 centre of 019. It serves its WSDL and the SOAP
// method NApiPipeService.nh_pipe(string) that 001's MyLoadWebService builds a proxy for. Old-API requests
// (root/system/functionName, root/parms) get the text replies 019 MyInterfacNh splits (status code, tab and newline
// fields); new-API requests (root/head/transactionCode, root/body) get XML with head/stateCode and the body fields or
// items 019 NewInterfacNh reads. Every call is checked against the centre's list of trust points (gx_trust); persons,
// families and dictionaries come from its data files; outpatient settlements are computed by its rates and kept.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace Zn.Insurance
{
    public static class GxNhCentre
    {
        private const string Ns = "http://nh.gx/";

        public static string Http(string method, string url, string body, out string type)
        {
            type = "text/xml; charset=utf-8";
            if (method == "GET") return Wsdl(url);
            var req = new XmlDocument();
            req.LoadXml(body);
            XmlNode call = req.GetElementsByTagName("nh_pipe", Ns)[0];
            string reply = Pipe(call == null || call.FirstChild == null ? "" : call.FirstChild.InnerText);
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                + "<nh_pipeResponse xmlns=\"" + Ns + "\"><nh_pipeResult>" + WebUtility.HtmlEncode(reply) + "</nh_pipeResult></nh_pipeResponse></soap:Body></soap:Envelope>";
        }

        private static string Wsdl(string url)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><wsdl:definitions xmlns:soap=\"http://schemas.xmlsoap.org/wsdl/soap/\" xmlns:s=\"http://www.w3.org/2001/XMLSchema\""
                + " xmlns:tns=\"" + Ns + "\" xmlns:wsdl=\"http://schemas.xmlsoap.org/wsdl/\" targetNamespace=\"" + Ns + "\">"
                + "<wsdl:types><s:schema elementFormDefault=\"qualified\" targetNamespace=\"" + Ns + "\">"
                + "<s:element name=\"nh_pipe\"><s:complexType><s:sequence><s:element minOccurs=\"0\" maxOccurs=\"1\" name=\"xml\" type=\"s:string\"/></s:sequence></s:complexType></s:element>"
                + "<s:element name=\"nh_pipeResponse\"><s:complexType><s:sequence><s:element minOccurs=\"0\" maxOccurs=\"1\" name=\"nh_pipeResult\" type=\"s:string\"/></s:sequence></s:complexType></s:element>"
                + "</s:schema></wsdl:types>"
                + "<wsdl:message name=\"nh_pipeSoapIn\"><wsdl:part name=\"parameters\" element=\"tns:nh_pipe\"/></wsdl:message>"
                + "<wsdl:message name=\"nh_pipeSoapOut\"><wsdl:part name=\"parameters\" element=\"tns:nh_pipeResponse\"/></wsdl:message>"
                + "<wsdl:portType name=\"NApiPipeServiceSoap\"><wsdl:operation name=\"nh_pipe\"><wsdl:input message=\"tns:nh_pipeSoapIn\"/><wsdl:output message=\"tns:nh_pipeSoapOut\"/></wsdl:operation></wsdl:portType>"
                + "<wsdl:binding name=\"NApiPipeServiceSoap\" type=\"tns:NApiPipeServiceSoap\"><soap:binding transport=\"http://schemas.xmlsoap.org/soap/http\"/>"
                + "<wsdl:operation name=\"nh_pipe\"><soap:operation soapAction=\"" + Ns + "nh_pipe\" style=\"document\"/><wsdl:input><soap:body use=\"literal\"/></wsdl:input><wsdl:output><soap:body use=\"literal\"/></wsdl:output></wsdl:operation></wsdl:binding>"
                + "<wsdl:service name=\"NApiPipeService\"><wsdl:port name=\"NApiPipeServiceSoap\" binding=\"tns:NApiPipeServiceSoap\"><soap:address location=\"" + url + "\"/></wsdl:port></wsdl:service>"
                + "</wsdl:definitions>";
        }

        public static string Pipe(string xml)
        {
            var doc = new XmlDocument();
            try { doc.LoadXml(xml); }
            catch (XmlException) { return "E000000"; }
            XmlElement root = doc.DocumentElement;
            return root["head"] != null ? NewApi(root) : OldApi(root);
        }

        private static string V(XmlElement e, string name) => e == null || e[name] == null ? "" : e[name].InnerText;

        private static Dictionary<string, string> Trusted(string division, string identity, string password) =>
            Store.T("gx_trust").Rows.FirstOrDefault(r => r["divisionCode"] == division && r["identity"] == identity && r["password"] == password);

        private static Dictionary<string, string> Dict(string no, string dm) => Store.T("gx_dicts").Rows.FirstOrDefault(r => r["dictNo"] == no && r["DM"] == dm);

        private static string Name(string no, string dm) => Dict(no, dm)?["MC"] ?? dm;

        #region old API: status code and tab/newline fields
        private static string OldApi(XmlElement root)
        {
            XmlElement sys = root["system"], parms = root["parms"];
            string fn = V(sys, "functionName");
            if (fn == "error")
            {
                var e = Store.T("gx_errors").Find("code", V(parms, "errorCode"));
                return e == null ? "未知错误：" + V(parms, "errorCode") : e["text"];
            }
            string[] tp = V(parms, "trustPointIdentify").Split('\t');
            if (Trusted(V(sys, "divisionCode"), tp[0], tp.Length > 1 ? tp[1] : null) == null) return "E000001";
            switch (fn)
            {
                case "identifyCheck": return "I010000";
                case "currentBusinessYearQuery": return "I060000\t" + DateTime.Now.Year;
                case "mainDictIssue":
                    {
                        string no = V(parms, "dictNo");
                        var lines = Store.T("gx_catalogue").Where("dictNo", no).Select(r =>
                            no == "1" ? Join(r, "DM", "MC", "JX", "PYM", "ISMZ", "ISZY", "JYL")
                            : no == "2" ? Join(r, "DM", "MC", "CWFL", "PYM", "DW")
                            : no == "3" ? Join(r, "DM", "MC", "PYM", "JX", "DW", "GG")
                            : Join(r, "DM", "MC", "PYM")).ToList();
                        return lines.Count == 0 ? "E020001" : "I020000\n" + string.Join("\n", lines);
                    }
                case "otherDictIssue":
                    {
                        int no = int.Parse("0" + V(parms, "dictNo"));
                        var lines = Store.T("gx_dicts").Where("dictNo", no.ToString()).Select(r =>
                            new[] { 8, 24 }.Contains(no) ? Join(r, "BS", "DM", "MC")
                            : no == 4 ? Join(r, "DM", "MC", "PY")
                            : new[] { 5, 9, 10, 12, 14, 15, 16, 18, 20, 29 }.Contains(no) ? Join(r, "DM", "MC", "PY", "BS")
                            : no == 11 ? Join(r, "DM", "BS", "MC", "PY")
                            : no == 23 ? Join(r, "BS", "DM", "MC", "PY")
                            : new[] { 25, 26, 28, 30 }.Contains(no) ? Join(r, "DM", "MC")
                            : Join(r, "DM", "MC", "BS")).ToList();
                        return lines.Count == 0 ? "E030001" : "I030000\n" + string.Join("\n", lines);
                    }
                case "membersQuery":
                    {
                        var family = Store.T("gx_persons").Where("JTDM", V(parms, "familyCertificateNo")).ToList();
                        return family.Count == 0 ? "E040001"
                            : "I040000\n" + string.Join("\n", family.Select(r => Join(r, "YFZGX", "XM", "XB", "SFZH", "CSRQ", "YLZH", "BNCHZT", "DAZT", "RYSX", "LBH", "JTZZ")));
                    }
                case "personalInfoQuery":
                    {
                        var p = Store.T("gx_persons").Find("YLZH", V(parms, "medicareCertificateNo"));
                        if (p == null) return "E050001";
                        var head = Store.T("gx_persons").Where("JTDM", p["JTDM"]).FirstOrDefault(r => r["YFZGX"] == "01") ?? p;
                        return "I050000\t" + Join(p, "JKZT", "MXB", "MXB2", "JTCYDM", "GRCHH", "RYSX", "GRBSDJ", "BNCHZT", "JTDM", "YFZGX", "XM", "XB", "CSRQ", "SFZH", "SABZ", "RYSX",
                            "QHDM", "YLZH", "MXBBS", "BXBFZSDBS", "JTZZ", "JTCYDM", "LXDH", "ISXSR") + "\t" + head["YLZH"] + "\t" + head["XM"];
                    }
            }
            return "E999999";
        }

        private static string Join(Dictionary<string, string> r, params string[] cols) => string.Join("\t", cols.Select(c => r.TryGetValue(c, out string v) ? v : ""));
        #endregion

        #region new API: XML head/stateCode, body fields and items
        private static string NewApi(XmlElement root)
        {
            XmlElement head = root["head"], body = root["body"];
            string code = V(head, "transactionCode");
            if (Trusted(V(head, "targetOrg"), V(head, "identity"), V(head, "password")) == null)
                return Reply("E000001", "托管认证失败：区域、托管标识或密码不符", null, null);
            switch (code)
            {
                case "A040001":
                    {
                        var items = new List<Dictionary<string, string>>();
                        foreach (XmlNode i in body.GetElementsByTagName("item"))
                            items.AddRange(Store.T("gx_a040001").Where("D911_01", V((XmlElement)i, "D911_01")).Select(r => new Dictionary<string, string>(r)));
                        return items.Count == 0 ? Reply("E041001", "没有该类字典", null, null) : Reply("0000000", "字典下载" + items.Count + "条", null, items);
                    }
                case "C030001":
                case "C030002":
                    {
                        string id = code == "C030001" ? V(body, "D301_01") : V(body, "D401_21_A");
                        var p = Person(id);
                        if (p == null) return Reply("E030002", "人员不存在：" + id, null, null);
                        var f = new Dictionary<string, string>
                        {
                            { "D401_21_A", p["QHDM"] + p["YLZH"] }, { "D401_01", p["SFZH"] }, { "D401_02", p["XM"] }, { "D401_03", Name("1", p["XB"]) },
                            { "D401_04", p["CSRQ"] }, { "D401_05", p["CSD"] }, { "D401_11", p["DW"] }, { "D401_13", p["JTZZ"] }, { "D401_15", p["LXDH"] },
                            { "D401_50", Name("2", p["RYSX"]) }
                        };
                        return code == "C030001" ? Reply("0000000", "查询成功", null, new List<Dictionary<string, string>> { f }) : Reply("0000000", "查询成功", f, null);
                    }
                case "B010002": return Settle(body);
                case "B010005":
                    {
                        var js = Store.T("gx_mzjs").Find("D503_01", V(body, "D503_01"));
                        if (js == null || js["ZT"] != "1") return Reply("E051005", "没有该结算或已退票：" + V(body, "D503_01"), null, null);
                        js["ZT"] = "0";
                        js["D503_41"] = Store.NextNo("TP");
                        js["TPR"] = V(body, "D503_18");
                        Store.T("gx_mzjs").Save();
                        return Reply("0000000", "退票成功", new Dictionary<string, string> { { "D503_01", js["D503_01"] }, { "D503_41", js["D503_41"] } }, null);
                    }
            }
            return Reply("E999999", "不支持的交易：" + code, null, null);
        }

        /// <summary>The person by the region-prefixed card number or by the ID number.</summary>
        private static Dictionary<string, string> Person(string id) => Store.T("gx_persons").Rows.FirstOrDefault(r => r["QHDM"] + r["YLZH"] == id || r["SFZH"] == id);

        /// <summary>门诊补偿: the uploaded details' amounts, less the threshold, at the outpatient rate, within what is left of
        /// the person's yearly outpatient limit; only items of the centre's catalogue count (the others are paid in full).</summary>
        private static string Settle(XmlElement body)
        {
            var p = Person(V(body, "D501_02"));
            if (p == null) return Reply("E030002", "人员不存在：" + V(body, "D501_02"), null, null);
            if (p["BNCHZT"] != "1") return Reply("E051003", "本年未参合，不予补偿", null, null);
            decimal total = 0, covered = 0;
            foreach (XmlNode i in body.GetElementsByTagName("item"))
            {
                decimal je = Store.Dec(V((XmlElement)i, "D502_11"));
                total += je;
                if (Store.T("gx_catalogue").Find("DM", V((XmlElement)i, "D502_39")) != null) covered += je;
            }
            string year = DateTime.Now.Year.ToString();
            decimal used = Store.T("gx_mzjs").Where("D501_02", V(body, "D501_02")).Where(r => r["ZT"] == "1" && r["RQ"].StartsWith(year)).Sum(r => Store.Dec(r["BCJE"]));
            decimal bc = Math.Max(0, covered - Store.Rate("gx.mz.qfx")) * Store.Rate("gx.mz.bsbl");
            bc = Math.Round(Math.Min(bc, Math.Max(0, Store.Rate("gx.mz.xe") - used)), 2);
            var js = Store.T("gx_mzjs").Add("D503_01", Store.NextNo("GXMZ"), "D501_02", V(body, "D501_02"), "D501_09", V(body, "D501_09"), "ZFY", Store.Money(total),
                "KBFY", Store.Money(covered), "BCJE", Store.Money(bc), "ZFJE", Store.Money(total - bc), "ZT", "1", "RQ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return Reply("0000000", string.Format("结算成功：费用{0}，补偿{1}", js["ZFY"], js["BCJE"]), new Dictionary<string, string>
            {
                { "D501_02", js["D501_02"] }, { "D503_01", js["D503_01"] }, { "D503_03", js["ZFY"] }, { "D503_05", js["KBFY"] }, { "D503_08", js["BCJE"] }, { "D503_09", js["ZFJE"] }
            }, null);
        }

        private static string Reply(string state, string describe, Dictionary<string, string> body, List<Dictionary<string, string>> items)
        {
            var doc = new XmlDocument();
            XmlElement root = (XmlElement)doc.AppendChild(doc.CreateElement("root"));
            XmlElement head = (XmlElement)root.AppendChild(doc.CreateElement("head"));
            head.AppendChild(doc.CreateElement("stateCode")).InnerText = state;
            head.AppendChild(doc.CreateElement("describe")).InnerText = describe;
            XmlElement b = (XmlElement)root.AppendChild(doc.CreateElement("body"));
            foreach (var kv in body ?? new Dictionary<string, string>()) b.AppendChild(doc.CreateElement(kv.Key)).InnerText = kv.Value;
            if (items != null)
            {
                XmlNode list = b.AppendChild(doc.CreateElement("items"));
                foreach (var it in items)
                {
                    XmlNode n = list.AppendChild(doc.CreateElement("item"));
                    foreach (var kv in it) n.AppendChild(doc.CreateElement(kv.Key)).InnerText = kv.Value;
                }
            }
            return doc.OuterXml;
        }
        #endregion
    }
}
