// Part of the insurance centres' replacement (ZnCentres.exe): the 江西农合 centre behind the Jiangxi client (005 JxIclass,
// which posts "method\nargument" to /jxnh). It answers in the pipe format 005 MyIclass parses ("1|..."/"0|reason|";
// person look-ups without the leading flag): insured persons from jx_persons, item classes from jx_catalogue,
// registrations, uploaded details and settlements kept in its store (their numbers are digits: the client reads the
// settlement numbers as amounts), compensation by the rates in settings.ini within what is left of the person's funds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Zn.Insurance
{
    public static class JxNhCentre
    {
        private const string No = "0|{0}|";

        public static string Call(string body)
        {
            int nl = body.IndexOf('\n');
            string method = nl < 0 ? body : body.Substring(0, nl), arg = nl < 0 ? "" : body.Substring(nl + 1);
            string[] f = arg.Split(',')[0].Split('|');
            switch (method)
            {
                case "test": return "1";
                case "getPersonByCard":
                    {
                        var family = Store.T("jx_persons").Where("NHZH", f[0]).ToList();
                        if (family.Count == 0) return string.Format(No, "参合证号不存在：" + f[0]);
                        return string.Join(",", new[] { "RYBH", "XM", "NHZH" }.Select(c => string.Join("|", family.Select(p => p[c])))) + "|";
                    }
                case "getPersonBySerailId":
                    {
                        var p = Person(f[0]);
                        if (p == null) return string.Format(No, "人员不存在：" + f[0]);
                        return string.Join("|", p["XM"], p["XB"], p["NL"], p["RYBH"], p["CHZT"], Store.Money(Family(p)), Store.Money(Left(p, "ZYJE", "jx_zyjs", "HSBFJE")),
                            Store.Money(Left(p, "MZJE", "jx_mzjs", "MZTCZF")), p["MZDBJE"], p["DZ"], p["SFZH"], p["JTBM"]) + "|";
                    }
                case "loadClinicDetailMoney": return Clinic(arg, false, true);
                case "getClinicDetail": return Clinic(arg, true, true);
                case "loadClinicAccountDetailMoney": return Clinic(arg, false, false);
                case "getClinicAccountDetail": return Clinic(arg, true, false);
                case "dropClinicCom":
                    {
                        var js = Store.T("jx_mzjs").Find("MZBM", arg.Trim());
                        if (js == null || js["ZT"] != "1") return string.Format(No, "没有该门诊补偿或已作废：" + arg.Trim());
                        js["ZT"] = "0";
                        Store.T("jx_mzjs").Save();
                        return "1|";
                    }
                case "RegHosp": return f.Length >= 9 ? Register(f) : EditRegistration(f);
                case "delRegHosp":
                    {
                        var reg = Registration(f[0]);
                        if (reg == null) return string.Format(No, "住院登记不存在：" + f[0]);
                        if (Settled(f[0]) != null) return string.Format(No, "已出院结算，不能删除登记");
                        reg["ZT"] = "0";
                        Store.T("jx_zydj").Save();
                        return "1|";
                    }
                case "hospDetailAll":
                    {
                        var reg = Registration(f.Length > 1 ? f[1] : "");
                        if (reg == null) return string.Format(No, "住院登记不存在");
                        if (Settled(reg["ZYDJBH"]) != null) return string.Format(No, "已出院结算，不能上传明细");
                        Table d = Store.T("jx_zymx");
                        d.Rows.RemoveAll(r => r["ZYDJBH"] == reg["ZYDJBH"]);
                        var items = Items(arg).ToList();
                        foreach (string[] i in items) d.Rows.Add(new Dictionary<string, string> { { "ZYDJBH", reg["ZYDJBH"] }, { "MC", i[0] }, { "SL", i[1] }, { "DJ", i[2] } });
                        d.Save();
                        return "1|" + items.Count + "|";
                    }
                case "delHospAllDetail":
                    {
                        if (Registration(f[0]) == null) return string.Format(No, "住院登记不存在：" + f[0]);
                        if (Settled(f[0]) != null) return string.Format(No, "已出院结算，不能删除明细");
                        Store.T("jx_zymx").Rows.RemoveAll(r => r["ZYDJBH"] == f[0]);
                        Store.T("jx_zymx").Save();
                        return "1|";
                    }
                case "requestHospCom":
                    {
                        var reg = Registration(f[0]);
                        if (reg == null) return string.Format(No, "住院登记不存在：" + f[0]);
                        reg["SQ"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        Store.T("jx_zydj").Save();
                        return "1|出院结算申请已受理：" + f[0] + "|";
                    }
                case "loadHospDetailMoney": return Hospital(f, false);
                case "insertHospDetail": return Hospital(f, true);
                case "dropHospCom":
                    {
                        var js = Store.T("jx_zyjs").Find("ZYBSBM", f[0]);
                        if (js == null || js["ZT"] != "1") return string.Format(No, "没有该住院补偿或已作废：" + f[0]);
                        js["ZT"] = "0";
                        Store.T("jx_zyjs").Save();
                        return "1|";
                    }
            }
            return string.Format(No, "不支持的交易：" + method);
        }

        private static Dictionary<string, string> Person(string rybh) => Store.T("jx_persons").Find("RYBH", rybh);

        private static Dictionary<string, string> Registration(string zydjbh) => Store.T("jx_zydj").Where("ZYDJBH", zydjbh).FirstOrDefault(r => r["ZT"] == "1");

        private static Dictionary<string, string> Settled(string zydjbh) => Store.T("jx_zyjs").Where("ZYDJBH", zydjbh).FirstOrDefault(r => r["ZT"] == "1");

        /// <summary>What is left of a person's fund this year: the yearly amount less the payments of settlements in force.</summary>
        private static decimal Left(Dictionary<string, string> p, string fund, string table, string paid) =>
            Math.Max(0, Store.Dec(p[fund]) - Store.T(table).Where("RYBH", p["RYBH"]).Where(r => r["ZT"] == "1" && r["RQ"].StartsWith(DateTime.Now.Year.ToString())).Sum(r => Store.Dec(r[paid])));

        /// <summary>The family account: the family's deposit less the family-account payments in force.</summary>
        private static decimal Family(Dictionary<string, string> p)
        {
            var members = Store.T("jx_persons").Where("JTBM", p["JTBM"]).Select(m => m["RYBH"]).ToList();
            return Math.Max(0, Store.Dec(p["JTZH"]) - Store.T("jx_mzjs").Rows.Where(r => r["ZT"] == "1" && members.Contains(r["RYBH"])).Sum(r => Store.Dec(r["JTZFZF"])));
        }

        /// <summary>The item lines after the request's header: ",|name|quantity|price|".</summary>
        private static IEnumerable<string[]> Items(string arg) => arg.Split(',').Skip(1).Select(s => s.Split('|')).Where(s => s.Length >= 4).Select(s => new[] { s[1], s[2], s[3] });

        /// <summary>Amounts by the centre's item classes: class totals, covered (可报) totals.</summary>
        private static Dictionary<string, decimal> Classes(IEnumerable<string[]> items)
        {
            var d = new Dictionary<string, decimal>();
            foreach (string[] i in items)
            {
                decimal je = Math.Round(Store.Dec(i[1]) * Store.Dec(i[2]), 2);
                var c = Store.T("jx_catalogue").Find("MC", i[0]);
                string lb = c == null ? "其他" : c["LB"];
                bool kb = c != null && c["KB"] == "1";
                bool drug = lb == "西药" || lb == "中药";
                Add(d, lb, je);
                Add(d, "ZFY", je);
                Add(d, drug ? "YF" : "ZLYF", je);
                Add(d, (kb ? "KB" : "BKB") + (drug ? "YF" : "SYLF"), je);
                if (kb && drug) Add(d, lb == "西药" ? "KBXYF" : "KBZYF", je);
            }
            return d;
        }

        private static void Add(Dictionary<string, decimal> d, string k, decimal v) => d[k] = (d.TryGetValue(k, out decimal o) ? o : 0) + v;

        private static decimal G(Dictionary<string, decimal> d, string k) => d.TryGetValue(k, out decimal v) ? v : 0;

        /// <summary>门诊统筹 (pooled) or 家庭账户 budget/settlement: "rybh|date|icd|state||family|,|item|qty|price|...".</summary>
        private static string Clinic(string arg, bool settle, bool pooled)
        {
            string[] h = arg.Split(',')[0].Split('|');
            var p = Person(h[0]);
            if (p == null) return string.Format(No, "人员不存在：" + h[0]);
            if (p["CHZT"] != "已参合") return string.Format(No, "该人员本年未参合");
            var d = Classes(Items(arg));
            decimal qfx = Store.Rate("jx.mz.qfx"), bsbl = Store.Rate("jx.mz.bsbl"), zfy = G(d, "ZFY");
            decimal tc = pooled ? Math.Round(Math.Min(Math.Max(0, G(d, "KBYF") + G(d, "KBSYLF") - qfx) * bsbl, Left(p, "MZJE", "jx_mzjs", "MZTCZF")), 2) : 0;
            bool useFamily = !pooled || (h.Length > 5 && h[5] == "1");
            decimal jt = useFamily ? Math.Min(Family(p), zfy - tc) : 0;
            var v = new List<string> { Store.Money(qfx), bsbl.ToString(CultureInfo.InvariantCulture), Store.Money(zfy), Store.Money(G(d, "治疗")), Store.Money(G(d, "检查")),
                Store.Money(G(d, "西药")), Store.Money(G(d, "中药")), Store.Money(G(d, "KBYF")), Store.Money(G(d, "KBSYLF")), Store.Money(zfy - tc - jt) };
            if (pooled) v.Add(Store.Money(tc));
            v.AddRange(new[] { Store.Money(jt), Store.Money(zfy - G(d, "西药") - G(d, "中药") - G(d, "治疗") - G(d, "检查")), "0.00" });
            if (!settle) return "1|" + string.Join("|", v) + "|";
            string mzbm = Store.NextDigits("JXMZ");
            Store.T("jx_mzjs").Add("MZBM", mzbm, "RYBH", p["RYBH"], "ZFY", Store.Money(zfy), "MZTCZF", Store.Money(tc), "JTZFZF", Store.Money(jt), "ZT", "1",
                "RQ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return "1|" + mzbm + "|" + string.Join("|", v) + "|";
        }

        /// <summary>住院登记: "rybh|icd|state|zyh|date|doctor|accident|records|outside".</summary>
        private static string Register(string[] f)
        {
            var p = Person(f[0]);
            if (p == null) return string.Format(No, "人员不存在：" + f[0]);
            if (p["CHZT"] != "已参合") return string.Format(No, "该人员本年未参合");
            if (Store.T("jx_zydj").Where("ZYH", f[3]).Any(r => r["ZT"] == "1")) return string.Format(No, "该住院号已登记：" + f[3]);
            string no = Store.NextDigits("JXZY");
            Store.T("jx_zydj").Add("ZYDJBH", no, "RYBH", f[0], "JBDM", f[1], "LYZT", f[2], "ZYH", f[3], "RYRQ", f[4], "JZYS", f[5], "ISYWSH", f[6], "ZT", "1");
            return "1|" + no + "|";
        }

        /// <summary>住院登记修改: "zydjbh|rybh|0|icd|accident".</summary>
        private static string EditRegistration(string[] f)
        {
            var reg = Registration(f[0]);
            if (reg == null || f.Length < 5 || reg["RYBH"] != f[1]) return string.Format(No, "住院登记不存在：" + f[0]);
            reg["JBDM"] = f[3];
            reg["ISYWSH"] = f[4];
            Store.T("jx_zydj").Save();
            return "1|住院登记修改成功|";
        }

        /// <summary>住院补偿预算/出院结算: "zydjbh|rybh|invoices|date|state|...": the uploaded details by class, compensation of the
        /// covered fees above the threshold at the inpatient rate, within what is left of the person's inpatient fund.</summary>
        private static string Hospital(string[] f, bool settle)
        {
            var reg = Registration(f[0]);
            if (reg == null || reg["RYBH"] != (f.Length > 1 ? f[1] : "")) return string.Format(No, "住院登记不存在：" + f[0]);
            if (Settled(f[0]) != null) return string.Format(No, "该住院已出院结算");
            var items = Store.T("jx_zymx").Where("ZYDJBH", f[0]).Select(r => new[] { r["MC"], r["SL"], r["DJ"] }).ToList();
            if (items.Count == 0) return string.Format(No, "没有上传住院明细");
            var p = Person(reg["RYBH"]);
            var d = Classes(items);
            decimal qfx = Store.Rate("jx.zy.qfx"), bsbl = Store.Rate("jx.zy.bsbl"), hs = G(d, "KBYF") + G(d, "KBSYLF");
            decimal bc = Math.Round(Math.Min(Math.Max(0, hs - qfx) * bsbl, Left(p, "ZYJE", "jx_zyjs", "HSBFJE")), 2);
            var v = new[] { G(d, "床位"), G(d, "放射"), G(d, "护理"), G(d, "治疗"), G(d, "手术"), G(d, "检查"), G(d, "西药"), G(d, "中药"),
                G(d, "其他") + G(d, "材料"), G(d, "ZFY"), G(d, "BKBYF") + G(d, "BKBSYLF"), G(d, "KBYF"), G(d, "BKBYF"), G(d, "KBZYF"), G(d, "KBXYF"), G(d, "ZLYF"),
                G(d, "KBSYLF"), G(d, "BKBSYLF"), hs, 0, qfx }.Select(Store.Money).Concat(new[] { bsbl.ToString(CultureInfo.InvariantCulture), "0.00", "0.00", "0.00", "0.00", Store.Money(bc) });
            if (!settle) return "1|" + string.Join("|", v) + "|";
            string no = Store.NextDigits("JXBC");
            Store.T("jx_zyjs").Add("ZYBSBM", no, "ZYDJBH", f[0], "RYBH", reg["RYBH"], "ZFY", Store.Money(G(d, "ZFY")), "HSBFJE", Store.Money(bc), "CYRQ", f.Length > 3 ? f[3] : "",
                "ZT", "1", "RQ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return "1|" + no + "|" + string.Join("|", v) + "|";
        }
    }
}
