// Part of the insurance centres' replacement (ZnCentres.exe): the 江门医保 centre behind the HnBridge bridge (018; the
// bridge's stand-in stubs/native/HnBridge.c posts its lines to /jm). Requests and replies are text lines:
// "P\tname\tvalue" (parameters), "D\tname" (a data set), "R" (a row of it), "F\tname\tvalue" (a field of the row),
// with tab, newline and backslash escaped. Function FN answers FHZ (1 done, 0 refused) and MSG, and its data set.
// Hospitals and operators come from jm_units, insured persons from jm_persons; 2009 settles the uploaded fee lines
// by the rates in settings.ini within the person's yearly basic fund and keeps the settlement and its lines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Zn.Insurance
{
    public static class JmCentre
    {
        private static readonly string[] Person = { "PSCODE", "PSNAME", "UTCODE", "UTNAME", "PSIDCD", "PSSEX", "PSAGE", "DUTYCODE", "ICCODE", "CARDCODE", "NEWARRIAL",
            "COUNMLIV", "MEDDEALTYPE", "GWYLB", "SICKCODESTR", "BMFLEFT", "SMFLEFT", "OMFLEFT", "CLCLEFT", "SPCLCLEFT", "SICODE", "PSMKIN" };
        private static readonly string[] Fee = { "HPZCD", "STTLTRXNO", "PSCODE", "TOTALAMT", "BMFPAMT", "SMFPAMT", "OMFPAMT", "BMOFAMT", "SMOFAMT", "OMOFAMT", "SELFAMT", "SICODE", "MEDDEALTYPE", "PSMKIN" };
        private static readonly string[] Visit = { "HPZCD", "STTLTRXNO", "PSCODE", "PSNAME", "MEDRECNBR", "HOSPTYPE", "INHOSPDATE", "OUTHOSPDATE", "SICKCODE", "DIAGNOSIS", "DOCTORNAME", "SECTNAME" };
        private static readonly string[] Line = { "HPZCD", "STTLTRXNO", "SERNUM", "HPDTCD", "HPCNM", "QUANTITY", "UNTPE", "TOTALAMT", "CKE572", "CKZ569", "SICODE", "STTLITEM",
            "ALLFUNDFEE", "PARTFUNDFEE", "PARTSELFFEE", "ALLSELEFEE" };
        private static readonly string[] Item = { "SICODE", "HPZCD", "STTLTRXNO", "STTLITEM", "ALLFUNDFEE", "PARTFUNDFEE", "PARTSELFFEE", "ALLSELEFEE" };

        private class Reply
        {
            public readonly StringBuilder Text = new StringBuilder();
            public Reply P(string n, string v) { Text.Append("P\t").Append(E(n)).Append('\t').Append(E(v)).Append('\n'); return this; }
            public Reply Set(string name, string[] cols, IEnumerable<Dictionary<string, string>> rows)
            {
                Text.Append("D\t").Append(name).Append('\n');
                foreach (var r in rows)
                {
                    Text.Append("R\n");
                    foreach (string c in cols) Text.Append("F\t").Append(c).Append('\t').Append(E(r.TryGetValue(c, out string v) ? v : "")).Append('\n');
                }
                return this;
            }
            private static string E(string s) => (s ?? "").Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        }

        public static string Call(string body)
        {
            var par = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var sets = new Dictionary<string, List<Dictionary<string, string>>>(StringComparer.OrdinalIgnoreCase);
            List<Dictionary<string, string>> set = null;
            foreach (string l in body.Split('\n'))
            {
                string[] f = l.Split('\t').Select(U).ToArray();
                if (f[0] == "P" && f.Length > 2) par[f[1]] = f[2];
                else if (f[0] == "D" && f.Length > 1) sets[f[1]] = set = new List<Dictionary<string, string>>();
                else if (f[0] == "R" && set != null) set.Add(new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));
                else if (f[0] == "F" && f.Length > 2 && set != null && set.Count > 0) set[set.Count - 1][f[1]] = f[2];
            }
            string fn = V(par, "FN");
            var unit = Store.T("jm_units").Find("YYBH", V(par, "YYBH"));
            if (unit == null) return No("医院编号不是本中心的定点医院：" + V(par, "YYBH"));
            switch (fn)
            {
                case "1":
                    return unit["USERID"] == V(par, "USERID") && unit["PWD"] == V(par, "PWD") ? Ok("登录成功").Text.ToString() : No("用户名或密码不对");
                case "1002":
                    {
                        var p = Insured(V(par, "PSCODE"));
                        return p == null ? No("参保号不存在：" + V(par, "PSCODE")) : Ok("").Set("GRJBXX", Person, new[] { p }).Text.ToString();
                    }
                case "2009": return Settle(par, sets.TryGetValue("MZJSFYMX", out var lines) ? lines : new List<Dictionary<string, string>>());
                case "1001":
                case "1003":
                case "1009":
                case "1010":
                case "1011":
                case "1012":
                case "1013":
                    {
                        var js = Store.T("jm_settlements").Rows.FirstOrDefault(r => r["HPZCD"] == V(par, "HPZCD") && (V(par, "STTLTRXNO") == "" || r["STTLTRXNO"] == V(par, "STTLTRXNO")));
                        if (js == null) return No("没有该就医记录：" + V(par, "HPZCD"));
                        var mx = Store.T("jm_lines").Where("HPZCD", js["HPZCD"]).ToList();
                        Reply r = Ok("");
                        if (fn == "1001") r.Set("GRJYXX", Visit, new[] { js });
                        if (fn == "1003") r.Set("GRJYFYXX", Fee, new[] { js });
                        if (fn == "1009") r.Set("GRJYYLMXXX", Line, mx);
                        if (fn == "1010")
                            r.Set("GRJYFYJSXMXX", Item, mx.GroupBy(m => m["STTLITEM"]).Select(g => new Dictionary<string, string> { { "SICODE", js["SICODE"] }, { "HPZCD", js["HPZCD"] },
                                { "STTLTRXNO", js["STTLTRXNO"] }, { "STTLITEM", g.Key }, { "ALLFUNDFEE", Sum(g, "ALLFUNDFEE") }, { "PARTFUNDFEE", Sum(g, "PARTFUNDFEE") },
                                { "PARTSELFFEE", Sum(g, "PARTSELFFEE") }, { "ALLSELEFEE", Sum(g, "ALLSELEFEE") } }));
                        return r.Text.ToString();
                    }
            }
            return No("不支持的功能号：" + fn);
        }

        private static string U(string s) => s.Replace("\\\\", "\u0001").Replace("\\t", "\t").Replace("\\n", "\n").Replace("\u0001", "\\");

        private static string V(Dictionary<string, string> d, string k) => d.TryGetValue(k, out string v) ? v : "";

        private static Reply Ok(string msg) => new Reply().P("FHZ", "1").P("MSG", msg);

        private static string No(string msg) => new Reply().P("FHZ", "0").P("MSG", msg).Text.ToString();

        private static string Sum(IEnumerable<Dictionary<string, string>> rows, string c) => Store.Money(rows.Sum(r => Store.Dec(r[c])));

        /// <summary>The insured person with what is left of the yearly basic fund (BMF less the settlements in force).</summary>
        private static Dictionary<string, string> Insured(string pscode)
        {
            var p = Store.T("jm_persons").Find("PSCODE", pscode);
            if (p == null) return null;
            var r = new Dictionary<string, string>(p);
            decimal used = Store.T("jm_settlements").Where("PSCODE", pscode).Where(s => s["ZT"] == "1" && s["JSSJ"].StartsWith(DateTime.Now.Year.ToString())).Sum(s => Store.Dec(s["BMFPAMT"]));
            r["BMFLEFT"] = Store.Money(Math.Max(0, Store.Dec(p["BMF"]) - used));
            return r;
        }

        /// <summary>门诊费用结算: the basic fund pays the lines of the centre's catalogue (covered) above the threshold at the
        /// rate of the medical type, within what is left of the person's fund; BALSIGN 2 is a trial, 1 keeps the settlement.</summary>
        private static string Settle(Dictionary<string, string> par, List<Dictionary<string, string>> lines)
        {
            var p = Insured(V(par, "PSCODE"));
            if (p == null) return No("参保号不存在：" + V(par, "PSCODE"));
            if (lines.Count == 0) return No("没有上传费用明细");
            string sign = V(par, "BALSIGN");
            if (sign != "1" && sign != "2") return No("结算标志不对：" + sign);
            decimal rate = Store.Rate("jm.mz.bl." + V(par, "HOSPTYPE"));
            if (rate == 0) rate = Store.Rate("jm.mz.bl");
            decimal total = 0, covered = 0;
            foreach (var l in lines)
            {
                decimal je = Store.Dec(V(l, "TOTALAMT"));
                bool kb = Store.T("jm_catalogue").Find("HPDTCD", V(l, "HPDTCD")) != null;
                total += je;
                if (kb) covered += je;
                l["STTLITEM"] = kb ? "甲类" : "自费";
                l["PARTFUNDFEE"] = kb ? Store.Money(je) : "0.00";
                l["ALLSELEFEE"] = kb ? "0.00" : Store.Money(je);
            }
            decimal due = Math.Max(0, covered - Store.Rate("jm.mz.qfx")) * rate, left = Store.Dec(p["BMFLEFT"]);
            decimal paid = Math.Round(Math.Min(due, left), 2);
            var js = new Dictionary<string, string>
            {
                { "PSCODE", p["PSCODE"] }, { "PSNAME", p["PSNAME"] }, { "TOTALAMT", Store.Money(total) }, { "BMFPAMT", Store.Money(paid) }, { "SMFPAMT", "0.00" }, { "OMFPAMT", "0.00" },
                { "BMOFAMT", Store.Money(due - paid) }, { "SMOFAMT", "0.00" }, { "OMOFAMT", "0.00" }, { "SELFAMT", Store.Money(total - paid) }, { "SICODE", p["SICODE"] },
                { "MEDDEALTYPE", p["MEDDEALTYPE"] }, { "PSMKIN", p["PSMKIN"] }, { "MEDRECNBR", V(par, "MEDRECNBR") }, { "HOSPTYPE", V(par, "HOSPTYPE") },
                { "INHOSPDATE", V(par, "INHOSPDATE") }, { "SICKCODE", V(par, "SICKCODE") }, { "DIAGNOSIS", V(par, "DIAGNOSIS") }, { "DOCTORNAME", V(par, "DOCTORNAME") },
                { "SECTNAME", V(par, "SECTNAME") }, { "HPZCD", "" }, { "STTLTRXNO", "" }
            };
            if (sign == "1")
            {
                js["HPZCD"] = Store.NextDigits("JMJY");
                js["STTLTRXNO"] = Store.NextDigits("JMJS");
                js["ZT"] = "1";
                js["JSSJ"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                Store.T("jm_settlements").Rows.Add(js);
                Store.T("jm_settlements").Save();
                foreach (var l in lines)
                {
                    var m = Line.ToDictionary(c => c, c => V(l, c));
                    m["HPZCD"] = js["HPZCD"];
                    m["STTLTRXNO"] = js["STTLTRXNO"];
                    m["SICODE"] = js["SICODE"];
                    m["ALLFUNDFEE"] = "0.00";
                    m["PARTSELFFEE"] = "0.00";
                    Store.T("jm_lines").Rows.Add(m);
                }
                Store.T("jm_lines").Save();
            }
            return Ok(sign == "1" ? "结算成功" : "预结算").P("HPZCD", js["HPZCD"]).P("STTLTRXNO", js["STTLTRXNO"]).Set("GRJYFYXX", Fee, new[] { js }).Text.ToString();
        }
    }
}
