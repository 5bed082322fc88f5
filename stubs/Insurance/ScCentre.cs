// Replacement for the Sichuan rural cooperative insurance centre (四川农合): the SOAP web service (namespace
// http://tempuri.org/, document/literal) that 016's proxy demo.YsService.Service and 022's TeltaVo.MyClass.Service call
// at the address of ObleNor.ini ScUrl: served by ZnCentres.exe (CentreHost.cs) under /sc on this machine. It answers
// the methods the code calls from its own data in centres/sc (units.tsv: the accredited
// medical units; persons.tsv: the enrolled; med.tsv / sw.tsv / items.tsv: the catalogues; settings.ini: the
// compensation rates and the days the centre takes to audit a claim) and keeping admissions, uploaded daily lists and
// claims in its store. Compensation is computed from the uploaded lines by the rates.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using demo.YsService;

namespace Zn.Insurance
{
    public static class ScCentreHost
    {
        private const string Ns = "http://tempuri.org/";

        /// <summary>The SOAP answer to a request (CentreHost serves it under /sc).</summary>
        public static string Soap(string request, out int status)
        {
            string body;
            status = 200;
            try
            {
                var doc = new XmlDocument { XmlResolver = null };
                doc.LoadXml(request);
                XmlElement call = doc.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/").Cast<XmlElement>().First().ChildNodes.OfType<XmlElement>().First();
                MethodInfo m = typeof(ScCentre).GetMethod(call.LocalName) ?? throw new InvalidOperationException("no method " + call.LocalName);
                object[] args = m.GetParameters().Select(p =>
                {
                    XmlElement e = call.ChildNodes.OfType<XmlElement>().FirstOrDefault(x => x.LocalName == p.Name);
                    return e == null ? (p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null)
                        : Serializer(p.ParameterType, p.Name).Deserialize(new XmlNodeReader(e));
                }).ToArray();
                object result = m.Invoke(new ScCentre(), args);
                var sb = new StringBuilder();
                using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    var names = new XmlSerializerNamespaces();
                    names.Add("", Ns);
                    Serializer(m.ReturnType, m.Name + "Result").Serialize(w, result, names);
                }
                body = "<" + m.Name + "Response xmlns=\"" + Ns + "\">" + sb + "</" + m.Name + "Response>";
            }
            catch (Exception ex)
            {
                status = 500;
                body = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + System.Security.SecurityElement.Escape((ex.InnerException ?? ex).Message) + "</faultstring></soap:Fault>";
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
                "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
        }

        private static XmlSerializer Serializer(Type t, string name) => new XmlSerializer(t, null, Type.EmptyTypes, new XmlRootAttribute(name) { Namespace = Ns }, Ns);
    }

    /// <summary>A diagnosis of an admission (RYHandle / ModifyRY), as the client sends it.</summary>
    public class jb
    {
        public string jbbm { get; set; }
    }

    /// <summary>The centre's answers, one method a service method.</summary>
    public class ScCentre
    {
        private readonly CentreData _c = new CentreData("sc");

        private DataTable Ry => _c.Kept("ry", "zyid", "hacccode", "personcode", "zyh", "jztype", "indate", "bed", "doctor", "diagtype", "jb", "state", "date");
        private DataTable Qd => _c.Kept("qd", "zyid", "hqdid", "dlb", "xmid", "count", "zfund", "covered", "doctor", "happentime", "upload");

        private static FalseOrTrue Yes => new FalseOrTrue { truemessage = "true", falsemessage = "" };
        private static FalseOrTrue No(string why) => new FalseOrTrue { truemessage = "false", falsemessage = why };

        private bool Accredited(string hacccode) => CentreData.Find(_c.Data("units"), "hacccode", hacccode) != null && (hacccode ?? "") != "";
        private DataRow Person(string code) => CentreData.Find(_c.Data("persons"), "personcode", (code ?? "").Trim());
        private DataRow InHospital(string personcode) => Ry.Select().FirstOrDefault(r => r["personcode"].ToString() == (personcode ?? "").Trim() && r["state"].ToString() == "1");

        public FalseOrTrue CheckDB() => _c.Data("persons").Rows.Count > 0 ? Yes : No("农合中心数据库连接失败");

        public FalseOrTrue CheckHosAccredit1(string HACCCODE) => Accredited(HACCCODE) ? Yes : No("医疗机构授权码不正确");

        public FalseOrTrue CheckPersonCode(string PERSONCODE)
        {
            DataRow p = Person(PERSONCODE);
            return p != null && p["year"].ToString() == DateTime.Now.Year.ToString() ? Yes : No("该人员当年未参合");
        }

        public FalseOrTrue IsPatient1(string PERSONCODE) => InHospital(PERSONCODE) != null ? Yes : No("该患者没有办理入院登记");

        public InfosP QueryPersoninfo(string QUERYCONDITION, string QUERYKEY)
        {
            var alias = new Dictionary<string, string> { { "个人编码", "personcode" }, { "农合个人编码", "personcode" }, { "姓名", "personname" }, { "身份证", "certid" }, { "身份证号", "certid" }, { "家庭编码", "familycode" } };
            string field = alias.TryGetValue((QUERYCONDITION ?? "").Trim(), out string f) ? f : (QUERYCONDITION ?? "").Trim().ToLower();
            DataTable dt = _c.Data("persons");
            if (!dt.Columns.Contains(field)) return new InfosP { falsemessage = "查询条件不正确：" + QUERYCONDITION };
            var rows = dt.Select().Where(r => r[field].ToString() == (QUERYKEY ?? "").Trim()).ToList();
            if (rows.Count == 0) return new InfosP { falsemessage = "没有找到参合人员：" + QUERYKEY };
            return new InfosP { falsemessage = "", info = rows.Select(r => Fill(new PersonInfo(), r)).ToArray() };
        }

        /// <summary>The object's properties from the data row's columns of the same name.</summary>
        private static T Fill<T>(T o, DataRow r)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties().Where(p => r.Table.Columns.Contains(p.Name)))
                p.SetValue(o, p.PropertyType == typeof(decimal) ? (object)CentreData.Dec(r[p.Name]) : r[p.Name].ToString(), null);
            return o;
        }

        public InfosM QueryMed(string HACCCODE) =>
            Accredited(HACCCODE) ? new InfosM { falsemessage = "", info = _c.Data("med").Select().Select(r => Fill(new Med(), r)).ToArray() } : new InfosM { falsemessage = "医疗机构授权码不正确" };

        public InfosSW QuerySW(string HACCCODE) =>
            Accredited(HACCCODE) ? new InfosSW { falsemessage = "", info = _c.Data("sw").Select().Select(r => Fill(new SW(), r)).ToArray() } : new InfosSW { falsemessage = "医疗机构授权码不正确" };

        public InfosI QueryItem(string HACCCODE) =>
            Accredited(HACCCODE) ? new InfosI { falsemessage = "", info = _c.Data("items").Select().Select(r => Fill(new Items(), r)).ToArray() } : new InfosI { falsemessage = "医疗机构授权码不正确" };

        public FalseOrTrue RYHandle(string hacccode, string personcode, string uid, string hospitalcode, string jztype, string admissiondate, string beddesc, string attenddoctor,
            string diagtype, string hacccode2, string beforehand, jb[] jbm)
        {
            if (!Accredited(hacccode)) return No("医疗机构授权码不正确");
            if (Person(personcode) == null) return No("没有该参合人员：" + personcode);
            if (InHospital(personcode) != null) return No("该患者已办理入院登记");
            if ((jbm ?? new jb[0]).Length == 0) return No("入院诊断不能为空");
            Ry.Rows.Add(_c.Next("zy", "ZY"), hacccode, personcode.Trim(), hospitalcode, jztype, admissiondate, beddesc, attenddoctor, diagtype, string.Join(",", jbm.Select(j => j.jbbm)), "1", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            _c.Save();
            return Yes;
        }

        /// <summary>An admission amended by the centre's number or the hospital's admission number.</summary>
        public FalseOrTrue ModifyRY(string hacccode, string zyid, string uid, string hospitalcode, string jztype, string admissiondate, string beddesc, string attenddoctor,
            string diagtype, string beforehand, jb[] jbm)
        {
            if (!Accredited(hacccode)) return No("医疗机构授权码不正确");
            DataRow ry = Ry.Select().FirstOrDefault(r => r["state"].ToString() == "1" && r["hacccode"].ToString() == hacccode && (r["zyid"].ToString() == zyid || r["zyh"].ToString() == zyid));
            if (ry == null) return No("没有该住院登记：" + zyid);
            ry["jztype"] = jztype; ry["indate"] = admissiondate; ry["bed"] = beddesc; ry["doctor"] = attenddoctor; ry["diagtype"] = diagtype;
            if ((jbm ?? new jb[0]).Length > 0) ry["jb"] = string.Join(",", jbm.Select(j => j.jbbm));
            _c.Save();
            return Yes;
        }

        /// <summary>The catalogue line of an item (by its 农合 id in the kind's catalogue, or any), with its ratio (bl, %).</summary>
        private DataRow Item(string dlb, int xmid)
        {
            string[] files = dlb.Contains("药") ? new[] { "med" } : dlb.Contains("材料") ? new[] { "sw" } : dlb.Contains("诊疗") || dlb.Contains("项目") ? new[] { "items" } : new[] { "med", "sw", "items" };
            return files.Select(f => _c.Data(f).Select().FirstOrDefault(r => r[f == "med" ? "medid" : "ID"].ToString() == xmid.ToString())).FirstOrDefault(r => r != null);
        }

        public QDReturn1 WriteQD1(ValidateInfoClass vinfo, QDInfoClass[] qdinfo)
        {
            if (vinfo == null || !Accredited(vinfo.HACCCODE)) return new QDReturn1 { falsemessage = "医疗机构授权码不正确" };
            DataRow ry = InHospital(vinfo.PERSONCODE);
            if (ry == null) return new QDReturn1 { falsemessage = "该患者还没有办理入院登记：" + vinfo.PERSONCODE };
            qdinfo = qdinfo ?? new QDInfoClass[0];
            var errors = qdinfo.Where(q => Item(q.DLB ?? "", q.xmid) == null).Select(q => new QDError { HQDID = q.hqdid, Error = "农合目录中没有该项目：" + q.xmid })
                .Concat(qdinfo.Where(q => q.zfund <= 0).Select(q => new QDError { HQDID = q.hqdid, Error = "金额不正确" })).ToArray();
            if (errors.Length > 0) return new QDReturn1 { falsemessage = "", truemessage = "false", qderror = errors };
            foreach (QDInfoClass q in qdinfo)
            {
                foreach (DataRow old in Qd.Select("zyid='" + ry["zyid"] + "' and hqdid='" + q.hqdid + "'")) Qd.Rows.Remove(old);
                decimal share = CentreData.Dec(Item(q.DLB ?? "", q.xmid)["bl"]) / 100m;
                Qd.Rows.Add(ry["zyid"], q.hqdid.ToString(), q.DLB, q.xmid.ToString(), q.count.ToString(), CentreData.Money(q.zfund), CentreData.Money(q.zfund * share), q.doctor,
                    q.happentime.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            _c.Save();
            return new QDReturn1 { falsemessage = "", truemessage = "true", qderror = new QDError[0] };
        }

        /// <summary>The claims of the unit's admissions with uploaded lists: claimed on the last upload, audited audit_days
        /// later; choose 0 lists those not yet audited (by claim date), 1 the audited (by audit date).</summary>
        public QueryHospitalBC QueryBC(string HACCCODE, DateTime BeginTime, DateTime EndTime, int choose)
        {
            if (!Accredited(HACCCODE)) return new QueryHospitalBC { falsemessage = "医疗机构授权码不正确", bci0 = new BCInfo0[0], bci1 = new BCInfo1[0] };
            var b0 = new List<BCInfo0>();
            var b1 = new List<BCInfo1>();
            foreach (DataRow ry in Ry.Select("hacccode='" + HACCCODE.Replace("'", "''") + "'"))
            {
                DataRow[] lines = Qd.Select("zyid='" + ry["zyid"] + "'");
                if (lines.Length == 0) continue;
                DateTime claimed = lines.Max(l => DateTime.Parse(l["upload"].ToString())), audited = claimed.Date.AddDays((double)_c.Rate("audit_days"));
                DataRow p = Person(ry["personcode"].ToString());
                decimal total = lines.Sum(l => CentreData.Dec(l["zfund"])), covered = lines.Sum(l => CentreData.Dec(l["covered"]));
                decimal bc = CentreData.Compensate(covered, Math.Min(_c.Rate("deductible"), covered), _c.Rate("ratio"), _c.Rate("cap"));
                string name = p?["personname"].ToString();
                if (audited > DateTime.Now)
                {
                    if (claimed.Date >= BeginTime.Date && claimed.Date <= EndTime.Date)
                        b0.Add(new BCInfo0 { personcode = ry["personcode"].ToString(), personname = name, fhdate = claimed, zytotalmoney = (double)total, zffy = (double)(total - covered),
                            sqmoney = (double)bc, bzgrzffy = (double)(total - bc), bcremark = "待审核" });
                }
                else if (audited.Date >= BeginTime.Date && audited.Date <= EndTime.Date)
                    b1.Add(new BCInfo1 { personcode = ry["personcode"].ToString(), personname = name, shdate = audited, zytotalmoney = (double)total, zffy = (double)(total - covered),
                        sqmoney = (double)bc, spfzf = (double)(total - bc), bcmoney = (double)bc, zjreason = "" });
            }
            return new QueryHospitalBC { falsemessage = "", bci0 = choose == 0 ? b0.ToArray() : new BCInfo0[0], bci1 = choose == 1 ? b1.ToArray() : new BCInfo1[0] };
        }
    }
}
