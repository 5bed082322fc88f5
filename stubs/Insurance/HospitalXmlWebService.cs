// Replacement for the rural cooperative insurance centre that 021 (SolbeRex InterfacClass, 农合 nhQinTang) calls as the
// web service HospitalXmlWebService. Every call takes the user XML (centerCode, hospitalCode, loginName, password of
// ObleNor.ini) and a request <root><base>…</base>[<details><detail>…</detail></details>]</root>, and answers
// <root><base><resultCode>0|-1</resultCode><message/>…</base>[<details>…</details>]</root>, as RunMess parses it. It
// answers from its own data in centres/qt (users.tsv: the hospitals' accounts; members.tsv; drugs.tsv, diseases.tsv,
// redeemtypes.tsv; settings.ini: the compensation rates) and keeps registrations, uploaded details, drug matches and
// compensations in its store. A line is covered at the ratio of its drug (by its 农合 code, or by the hospital's code
// through an uploaded match); a line with neither is not covered.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using System.Xml;
using Zn.Insurance;

namespace SolbeRex.MyClass
{
    public class HospitalXmlWebService
    {
        private readonly CentreData _c = new CentreData("qt");
        private Dictionary<string, string> _b;
        private List<Dictionary<string, string>> _d;

        private DataTable Reg => _c.Kept("reg", "sn", "kind", "hospitalCode", "hisNo", "memberNo", "name", "admitDate", "diseaseCode", "office", "doctor", "redeemType", "status", "leaveDate", "date");
        private DataTable Det => _c.Kept("det", "sn", "hisDetailCode", "hisMedicineNo", "hisMedicineName", "medicineNo", "price", "quantity", "money", "useDate", "ratio", "enable", "basic");
        private DataTable Bc => _c.Kept("bc", "sn", "totalCosts", "enableMoney", "lowerMoney", "redeemMoney", "invoiceNo", "payee", "date");
        private DataTable Match => _c.Kept("match", "hospitalCode", "hisDrugCode", "hisDrugName", "medicineCode", "itemType", "status", "updateTime");

        // ---- requests and replies
        private static List<Dictionary<string, string>> Read(string xml, string path)
        {
            var doc = new XmlDocument { XmlResolver = null };
            if (!string.IsNullOrEmpty(xml)) doc.LoadXml(xml);
            return doc.SelectNodes(path).Cast<XmlNode>().Select(n => n.ChildNodes.OfType<XmlElement>()
                .GroupBy(e => e.Name).ToDictionary(g => g.Key, g => g.First().InnerText.Trim(), StringComparer.OrdinalIgnoreCase)).ToList();
        }

        private string V(string name) => _b.TryGetValue(name, out string v) ? v : "";

        private static string Fields(IDictionary<string, string> d) => string.Concat(d.Select(kv => "<" + kv.Key + ">" + SecurityElement.Escape(kv.Value) + "</" + kv.Key + ">"));

        private static string Reply(IDictionary<string, string> b = null, IEnumerable<IDictionary<string, string>> details = null) =>
            "<root><base><resultCode>0</resultCode><message>成功</message>" + (b == null ? "" : Fields(b)) + "</base>" +
            (details == null ? "" : "<details>" + string.Concat(details.Select(d => "<detail>" + Fields(d) + "</detail>")) + "</details>") + "</root>";

        private static string No(string why) => "<root><base><resultCode>-1</resultCode><message>" + SecurityElement.Escape(why) + "</message></base></root>";

        private static Dictionary<string, string> Row(params object[] kv)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < kv.Length; i += 2) d[kv[i].ToString()] = Convert.ToString(kv[i + 1]);
            return d;
        }

        private static Dictionary<string, string> Of(DataRow r) => r.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => r[c].ToString(), StringComparer.OrdinalIgnoreCase);

        /// <summary>Runs a request of an account the centre knows, keeping what it changed.</summary>
        private string Call(string user, string xml, Func<string> job)
        {
            Dictionary<string, string> u = Read(user, "//root//base").FirstOrDefault() ?? Row();
            string hosp = u.TryGetValue("hospitalCode", out string h) ? h : "";
            DataRow acc = _c.Data("users").Select().FirstOrDefault(r => r["loginName"].ToString() == (u.TryGetValue("loginName", out string n) ? n : "") && r["password"].ToString() == (u.TryGetValue("password", out string p) ? p : ""));
            if (acc == null || acc["hospitalCode"].ToString() != hosp) return No("用户名、密码或医疗机构编码不正确");
            _b = Read(xml, "//root//base").FirstOrDefault() ?? Row();
            _b["hospitalCode0"] = hosp;
            _d = Read(xml, "//root//details//detail");
            string answer = job();
            _c.Save();
            return answer;
        }

        private DataRow Sn(string kind, out string err)
        {
            DataRow r = CentreData.Find(Reg, "sn", V(kind == "M" ? "outpatientSn" : "inpatientSn"));
            err = r == null || r["kind"].ToString() != kind || r["status"].ToString() == "0" ? No("交易流水号不存在：" + V(kind == "M" ? "outpatientSn" : "inpatientSn")) : null;
            return err == null ? r : null;
        }

        private DataRow Member(string no) => _c.Data("members").Select().FirstOrDefault(r => r["memberNo"].ToString() == no || r["idCard"].ToString() == no);

        /// <summary>The 农合 drug of a detail line: its 农合 code, else the hospital's code through an uploaded match.</summary>
        private DataRow Drug(string medicineNo, string hisNo)
        {
            DataTable drugs = _c.Data("drugs");
            DataRow m = Match.Select().FirstOrDefault(r => r["hospitalCode"].ToString() == V("hospitalCode0") && r["hisDrugCode"].ToString() == hisNo);
            return CentreData.Find(drugs, "drugCode", medicineNo) ?? (m == null ? null : CentreData.Find(drugs, "drugCode", m["medicineCode"].ToString()));
        }

        private List<Dictionary<string, string>> KeepDetails(string sn, bool replace)
        {
            if (replace) foreach (DataRow r in Det.Select("sn='" + sn + "'")) Det.Rows.Remove(r);
            return _d.Select(d =>
            {
                Func<string, string> f = k => d.TryGetValue(k, out string v) ? v : "";
                DataRow drug = Drug(f("medicineNo"), f("hisMedicineNo"));
                decimal money = CentreData.Dec(f("money")), ratio = drug == null ? 0m : CentreData.Dec(drug["ratio"]);
                string no = _c.Next("mx", "MX");
                Det.Rows.Add(sn, f("hisDetailCode"), f("hisMedicineNo"), f("hisMedicineName"), f("medicineNo"), f("price"), f("quantity"), CentreData.Money(money), f("useDate"),
                    ratio.ToString(), CentreData.Money(money * ratio / 100m), drug == null ? "0" : drug["basic"].ToString());
                return Row("hisDetailCode", f("hisDetailCode"), "hisMedicineCode", f("hisMedicineNo"), "hisMedicineName", f("hisMedicineName"), "detailNo", no,
                    "enableRatio", ratio.ToString(), "enableMoney", CentreData.Money(money * ratio / 100m), "isBasicMedicine", drug == null ? "0" : drug["basic"].ToString(),
                    "isNationMedicine", "0", "message", drug == null ? "未对码，不予补偿" : "");
            }).ToList();
        }

        /// <summary>Totals of a registration's lines and what the centre pays: total, covered, compensation.</summary>
        private decimal[] Compute(DataRow reg, decimal lower)
        {
            string k = reg["kind"].ToString() == "M" ? "mz_" : "zy_";
            DataRow[] lines = Det.Select("sn='" + reg["sn"] + "'");
            decimal total = lines.Sum(r => CentreData.Dec(r["money"])), covered = Math.Max(0m, lines.Sum(r => CentreData.Dec(r["enable"])) - lower);
            return new[] { total, covered, CentreData.Compensate(covered, Math.Min(_c.Rate(k + "deductible"), covered), _c.Rate(k + "ratio"), _c.Rate(k + "cap")) };
        }

        private Dictionary<string, string> Redeem(DataRow reg, decimal[] v) => Row("inpatientSn", reg["sn"], "memberNo", reg["memberNo"], "name", reg["name"],
            "totalCosts", CentreData.Money(v[0]), "detailCount", Det.Select("sn='" + reg["sn"] + "'").Length, "enableMoney", CentreData.Money(v[1]), "redeemMoney", CentreData.Money(v[2]),
            "selfPayMoney", CentreData.Money(v[0] - v[2]), "status", reg["status"]);

        // ---- members and catalogues
        public string findMembers(string user, string xml) => Call(user, xml, () =>
        {
            var found = _c.Data("members").Select().Where(r => V("searchType") == "1" ? r["name"].ToString() == V("searchCode")
                : r["memberNo"].ToString() == V("searchCode") || r["idCard"].ToString() == V("searchCode")).Select(Of).ToList();
            return found.Count == 0 ? No("没有找到参合人员：" + V("searchCode")) : Reply(null, found);
        });

        private string Rows(string file) => Reply(null, _c.Data(file).Select().Select(Of));

        public string downloadDrug(string user, string xml) => Call(user, xml, () => Rows("drugs"));
        public string downloadDisease(string user, string xml) => Call(user, xml, () => Rows("diseases"));
        public string downloadRedeemType(string user) => Call(user, "", () => Rows("redeemtypes"));

        public string downloadDrugMatch(string user, string xml) => Call(user, xml, () =>
            Reply(null, Match.Select().Where(r => r["hospitalCode"].ToString() == V("hospitalCode0")).Select(r =>
            {
                DataRow drug = CentreData.Find(_c.Data("drugs"), "drugCode", r["medicineCode"].ToString());
                return Row("hisDrugCode", r["hisDrugCode"], "hisDrugName", r["hisDrugName"], "medicineCode", r["medicineCode"], "ratio", drug?["ratio"], "quotaMoney", "0",
                    "status", r["status"], "updateTime", r["updateTime"], "remark", drug == null ? "农合目录中没有该编码" : "");
            })));

        public string uploadDrugMatch(string user, string xml) => Call(user, xml, () =>
        {
            foreach (var d in _d)
            {
                string his = d.TryGetValue("hisDrugCode", out string x) ? x : "";
                foreach (DataRow old in Match.Select().Where(r => r["hospitalCode"].ToString() == V("hospitalCode0") && r["hisDrugCode"].ToString() == his).ToList()) Match.Rows.Remove(old);
                string code = d.TryGetValue("medicineCode", out string m) ? m : "";
                Match.Rows.Add(V("hospitalCode0"), his, d.TryGetValue("hisDrugName", out string n) ? n : "", code, d.TryGetValue("itemType", out string t) ? t : "",
                    CentreData.Find(_c.Data("drugs"), "drugCode", code) == null ? "审核不通过" : "审核通过", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            return Reply(Row("rows", _d.Count));
        });

        public string uploadHospitalDrugs(string user, string xml) => Call(user, xml, () =>
        {
            DataTable t = _c.Kept("hisdrugs", "hospitalCode", "drugCode", "drugName", "price");
            foreach (var d in _d) t.Rows.Add(V("hospitalCode0"), d.TryGetValue("drugCode", out string c) ? c : "", d.TryGetValue("drugName", out string n) ? n : "", d.TryGetValue("price", out string p) ? p : "");
            return Reply(Row("rows", _d.Count));
        });

        // ---- inpatient
        public string inpatientRegister(string user, string xml) => Call(user, xml, () =>
        {
            DataRow m = Member(V("memberNo"));
            if (m == null) return No("没有该参合人员：" + V("memberNo"));
            if (m["isPayed"].ToString() != "1") return No("该人员未参合");
            if (Reg.Select().Any(r => r["kind"].ToString() == "Z" && r["memberNo"].ToString() == m["memberNo"].ToString() && (r["status"].ToString() == "1" || r["status"].ToString() == "2")))
                return No("该参合人员已在院，不能重复登记");
            DataRow reg = Reg.Rows.Add(_c.Next("zy", "ZY"), "Z", V("hospitalCode"), V("hisInpatientNo"), m["memberNo"], m["name"], V("admitDate"), V("diseaseCode"), V("hisOfficeName"),
                V("cureDoctor"), V("redeemType"), "1", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return Reply(Row("inpatientSn", reg["sn"]));
        });

        public string updateInpatientRegister(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            if (reg["status"].ToString() == "3") return No("已补偿，不能修改住院登记");
            foreach (string f in new[] { "admitDate", "diseaseCode", "redeemType" }) if (V(f) != "") reg[f] = V(f);
            if (V("cureDoctor") != "") reg["doctor"] = V("cureDoctor");
            return Reply(Row("inpatientSn", reg["sn"]));
        });

        public string cancelInpatientRegister(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            if (Det.Select("sn='" + reg["sn"] + "'").Length > 0) return No("已上传住院明细，请先作废明细");
            reg["status"] = "0";
            return Reply();
        });

        public string uploadInpatientDetails(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            if (reg["status"].ToString() != "1") return No("该患者不是在院状态，不能上传明细");
            if (_d.Count == 0 || CentreData.Dec(V("rows")) != _d.Count) return No("明细行数不正确");
            return Reply(Row("inpatientSn", reg["sn"]), KeepDetails(reg["sn"].ToString(), V("incremented") != "1"));
        });

        public string cancelInpatientDetails(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            if (reg["status"].ToString() != "1") return No("该患者不是在院状态，不能作废明细");
            foreach (DataRow r in Det.Select("sn='" + reg["sn"] + "'")) Det.Rows.Remove(r);
            return Reply();
        });

        public string inpatientLeave(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            if (reg["status"].ToString() != "1") return No("该患者不是在院状态");
            reg["status"] = "2";
            reg["leaveDate"] = V("leaveDate");
            return Reply(Redeem(reg, Compute(reg, 0)));
        });

        public string cancelInpatientLeave(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            if (reg["status"].ToString() != "2") return No("该患者不是出院状态");
            reg["status"] = "1";
            return Reply();
        });

        public string redeemCalculate(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            return Reply(Redeem(reg, Compute(reg, CentreData.Dec(V("lowerMoney")))));
        });

        public string inpatientRedeem(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            if (reg["status"].ToString() != "2") return No(reg["status"].ToString() == "3" ? "已补偿" : "请先办理出院登记");
            decimal[] v = Compute(reg, CentreData.Dec(V("lowerMoney")));
            Bc.Rows.Add(reg["sn"], CentreData.Money(v[0]), CentreData.Money(v[1]), V("lowerMoney"), CentreData.Money(v[2]), V("invoiceNo"), V("payee"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            reg["status"] = "3";
            return Reply(Redeem(reg, v));
        });

        public string cancelInpatientRedeem(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("Z", out string err);
            if (reg == null) return err;
            DataRow bc = CentreData.Find(Bc, "sn", reg["sn"].ToString());
            if (bc == null) return No("该患者没有补偿记录");
            Bc.Rows.Remove(bc);
            reg["status"] = "2";
            return Reply();
        });

        /// <summary>A registration's status (by its number), or the compensations of a member (by searchCode).</summary>
        public string getInpatientStatus(string user, string xml) => Call(user, xml, () =>
        {
            if (V("inpatientSn") != "" || V("searchCode") == "")
            {
                DataRow reg = CentreData.Find(Reg, "sn", V("inpatientSn"));
                return Reply(Row("inpatientSn", V("inpatientSn"), "status", reg == null ? "0" : reg["status"]));
            }
            return Reply(null, Reg.Select().Where(r => r["memberNo"].ToString() == V("searchCode") && r["kind"].ToString() == "Z" && r["status"].ToString() != "0")
                .Select(r => { var d = Redeem(r, Compute(r, 0)); d["hisInpatientNo"] = r["hisNo"].ToString(); d["admitDate"] = r["admitDate"].ToString(); d["leaveDate"] = r["leaveDate"].ToString(); return (IDictionary<string, string>)d; }));
        });

        public string getInpatientRedeem(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = CentreData.Find(Reg, "sn", V("inpatientSn")), bc = reg == null ? null : CentreData.Find(Bc, "sn", reg["sn"].ToString());
            if (bc == null) return No("该患者没有补偿记录");
            var d = Redeem(reg, new[] { CentreData.Dec(bc["totalCosts"]), CentreData.Dec(bc["enableMoney"]), CentreData.Dec(bc["redeemMoney"]) });
            d["invoiceNo"] = bc["invoiceNo"].ToString();
            d["redeemDate"] = bc["date"].ToString();
            return Reply(d);
        });

        // ---- outpatient
        public string outpatient(string user, string regXml, string detailXml) => Call(user, regXml, () =>
        {
            DataRow m = Member(V("memberNo"));
            if (m == null) return No("没有该参合人员：" + V("memberNo"));
            if (m["isPayed"].ToString() != "1") return No("该人员未参合");
            _d = Read(detailXml, "//root//details//detail");
            if (_d.Count == 0) return No("没有门诊明细");
            DataRow reg = Reg.Rows.Add(_c.Next("mz", "MZ"), "M", V("hospitalCode"), V("hisOutpatientSn"), m["memberNo"], m["name"], V("visitDate"), V("diseaseCode"), V("officeName"),
                V("doctor"), V("redeemType"), "1", "", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            KeepDetails(reg["sn"].ToString(), true);
            return Reply(Row("outpatientSn", reg["sn"]));
        });

        public string outpatientRedeem(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("M", out string err);
            if (reg == null) return err;
            if (CentreData.Find(Bc, "sn", reg["sn"].ToString()) != null) return No("已补偿");
            decimal[] v = Compute(reg, 0);
            Bc.Rows.Add(reg["sn"], CentreData.Money(v[0]), CentreData.Money(v[1]), "0", CentreData.Money(v[2]), V("invoiceNo"), V("payee"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            reg["status"] = "3";
            return Reply(Redeem(reg, v));
        });

        public string cancelOutpatientRedeem(string user, string xml) => Call(user, xml, () =>
        {
            DataRow reg = Sn("M", out string err);
            if (reg == null) return err;
            DataRow bc = CentreData.Find(Bc, "sn", reg["sn"].ToString());
            if (bc == null) return No("该门诊没有补偿记录");
            Bc.Rows.Remove(bc);
            reg["status"] = "0";
            return Reply();
        });
    }
}
