// Replacement for the Guizhou rural cooperative insurance centre (新农合, web service proxy HisInterface that 020's
// SylaFenClass calls). It answers in the reply format SylaFenClass parses ("SYSTEM_xxxx" status or the value; string
// arrays for rows), from its own data in centres/gz (persons.tsv, families.tsv, hospitals.tsv, the dictionaries and
// catalogue.tsv, settings.ini with the compensation rates), and keeps registrations, uploaded details and
// compensations in its store. A refusal is "SYSTEM_<code> <reason>".
using System;
using System.Data;
using System.Linq;
using Zn.Insurance;

namespace SylaFen.cn.gov.gzxnh.jk
{
    public class HisInterface
    {
        private const string Ok = "SYSTEM_0000";
        private readonly CentreData _c = new CentreData("gz");

        private DataTable Reg => _c.Kept("reg", "idx", "kind", "personId", "hospitalCode", "hosNo", "inDate", "outDate", "dept", "doctor", "disease", "state", "year", "czy");
        private DataTable Det => _c.Kept("det", "idx", "id", "code", "name", "category", "unit", "spec", "form", "price", "num", "amount", "date", "covered", "upload");
        private DataTable Bc => _c.Kept("bc", "idx", "kind", "personId", "year", "total", "covered", "deductible", "amount", "yf", "date", "czy");

        private DataRow Person(string personId) => CentreData.Find(_c.Data("persons"), "personId", personId);
        private DataRow Index(string idx) => CentreData.Find(Reg, "idx", (idx ?? "").Trim());
        private DataRow[] Lines(string idx) => Det.Select("idx='" + idx.Replace("'", "''") + "'");
        private DataRow Paid(string idx, string kind) => Bc.Select("idx='" + idx.Replace("'", "''") + "' and kind='" + kind + "'").FirstOrDefault();
        private string Hospital(string code) => CentreData.Find(_c.Data("hospitals"), "hospitalCode", code)?["name"].ToString();

        private static string No(string code, string why) => "SYSTEM_" + code + " " + why;

        private decimal YearPaid(string personId, string year, string kind) =>
            Bc.Select("personId='" + personId.Replace("'", "''") + "' and year='" + year + "' and kind='" + kind + "'").Sum(r => CentreData.Dec(r["amount"]));

        /// <summary>Compensation of a registration from its uploaded lines: total, covered, deductible, amount.</summary>
        private decimal[] Compute(DataRow reg)
        {
            string k = reg["kind"].ToString() == "M" ? "mz_" : "zy_";
            DataRow[] lines = Lines(reg["idx"].ToString());
            decimal total = lines.Sum(r => CentreData.Dec(r["amount"])), covered = lines.Sum(r => CentreData.Dec(r["covered"]));
            decimal capLeft = _c.Rate(k + "cap") - YearPaid(reg["personId"].ToString(), reg["year"].ToString(), reg["kind"].ToString());
            decimal deductible = Math.Min(_c.Rate(k + "deductible"), covered);
            return new[] { total, covered, deductible, CentreData.Compensate(covered, deductible, _c.Rate(k + "ratio"), capLeft) };
        }

        // ---- persons and families
        public string traceQueryTargetA(string year, string areaId, string name, string medicalNo)
        {
            DataRow p = _c.Data("persons").Select().FirstOrDefault(r => r["medicalNo"].ToString() == medicalNo && r["name"].ToString() == name);
            return p == null ? No("1001", "查无此参合人员") : p["personId"].ToString();
        }

        public string[] traceTargetA(string year, string areaId, string name, string medicalNo)
        {
            string id = traceQueryTargetA(year, areaId, name.Trim(), medicalNo.Trim());
            DataRow p = Person(id);
            return p == null ? null : new[] { id, medicalNo.Trim(), p["name"].ToString(), p["sex"].ToString(), p["idCard"].ToString(), p["address"].ToString(), p["status"].ToString(), p["attr"].ToString() };
        }

        private DataRow Family(string medicalNo) => CentreData.Find(_c.Data("families"), "medicalNo", medicalNo.Trim());

        public string traceQueryTargetB(string year, string areaId, string medicalNo) => Family(medicalNo)?["familyId"].ToString() ?? No("1001", "查无此参合家庭");

        public string[] traceTargetB(string year, string areaId, string medicalNo)
        {
            DataRow f = Family(medicalNo);
            return f == null ? null : new[] { f["familyId"].ToString(), f["medicalNo"].ToString(), f["householder"].ToString(), f["address"].ToString(), f["balance"].ToString(), f["attr"].ToString(), f["status"].ToString(), f["accountStatus"].ToString() };
        }

        public string[][] traceQueryTargetY(string year, string areaId, string medicalNo) =>
            _c.Data("persons").Select().Where(p => p["medicalNo"].ToString() == medicalNo.Trim()).Select(p =>
            {
                string id = p["personId"].ToString();
                decimal zy = YearPaid(id, year, "Z");
                return new[] { id, p["name"].ToString(), p["sex"].ToString(), p["birth"].ToString(), p["idCard"].ToString(), medicalNo.Trim(), p["chronic"].ToString(),
                    CentreData.Money(YearPaid(id, year, "M")), CentreData.Money(zy), zy >= _c.Rate("zy_cap") ? "1" : "0" };
            }).ToArray();

        /// <summary>Check-in of a person at a hospital: the check-in number.</summary>
        public string traceQueryTargetC(string year, string areaId, string hospitalCode, string personId)
        {
            if (Person(personId) == null) return No("1001", "查无此参合人员");
            if (Hospital(hospitalCode) == null) return No("1002", "医疗机构未定点：" + hospitalCode);
            string id = _c.Next("chk", "QD");
            _c.Kept("chk", "chkId", "personId", "hospitalCode").Rows.Add(id, personId, hospitalCode);
            _c.Save();
            return id;
        }

        // ---- inpatient
        public string traceQueryTargetE1(string year, string areaId, string personId, string hospitalCode, string hosNo, string inDate, string outDate, string inDept, string outDept,
            string doctor, string inState, string outState, string disease, string areaNo, string roomNo, string bedNo,
            string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9)
        {
            if (Person(personId) == null) return No("1001", "查无此参合人员");
            if (Hospital(hospitalCode) == null) return No("1002", "医疗机构未定点：" + hospitalCode);
            DataRow reg = Reg.Select().FirstOrDefault(r => r["kind"].ToString() == "Z" && r["hospitalCode"].ToString() == hospitalCode && r["hosNo"].ToString() == hosNo && r["state"].ToString() != "0");
            if (reg != null && Paid(reg["idx"].ToString(), "Z") != null) return No("2002", "已补偿，不能修改住院登记");
            if (reg == null) reg = Reg.Rows.Add(_c.Next("zy", "ZY"), "Z", personId, hospitalCode, hosNo);
            reg["personId"] = personId; reg["inDate"] = inDate; reg["outDate"] = outDate; reg["dept"] = inDept; reg["doctor"] = doctor;
            reg["disease"] = disease; reg["state"] = "1"; reg["year"] = year;
            _c.Save();
            return reg["idx"].ToString();
        }

        private string Upload(string[] idx, string[] id, string[] code, string[] name, string[] category, string[] unit, string[] spec, string[] form, float[] price, float[] num, float[] amount, string[] date)
        {
            if (idx.Length == 0) return No("2003", "没有费用明细");
            foreach (string i in idx.Distinct())
            {
                if (Index(i) == null) return No("2001", "补偿流水号不存在：" + i);
                if (Paid(i, Index(i)["kind"].ToString()) != null) return No("2002", "已补偿，不能上传明细");
            }
            DataTable cat = _c.Data("catalogue");
            for (int n = 0; n < idx.Length; n++)
            {
                foreach (DataRow old in Det.Select("idx='" + idx[n] + "' and id='" + id[n].Replace("'", "''") + "'")) Det.Rows.Remove(old);
                // A line is covered at the catalogue's share (BBBL %) unless the catalogue lists it outside the scheme (BNW 0).
                DataRow c = CentreData.Find(cat, "BM", code[n]) ?? CentreData.Find(cat, "BM", name[n]) ?? CentreData.Find(cat, "MC", code[n]) ?? CentreData.Find(cat, "MC", name[n]);
                decimal share = c == null ? 1m : c["BNW"].ToString() == "0" ? 0m : CentreData.Dec(c["BBBL"]) / 100m;
                Det.Rows.Add(idx[n], id[n], code[n], name[n], category[n], unit[n], spec[n], form[n], price[n].ToString(), num[n].ToString(), amount[n].ToString(), date[n],
                    CentreData.Money((decimal)amount[n] * share), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            _c.Save();
            return Ok;
        }

        public string traceQueryTargetF(string[] year, string[] areaId, string[] id, string[] compensationIndex, string[] code, string[] name, string[] category, string[] unit,
            string[] specifications, string[] formulations, float[] price, float[] num, float[] amount, string[] date) =>
            Upload(compensationIndex, id, code, name, category, unit, specifications, formulations, price, num, amount, date);

        private string Delete(string idx, bool all, string kind)
        {
            DataRow reg = Index(idx);
            if (reg == null || reg["kind"].ToString() != kind) return No("2001", "补偿流水号不存在：" + idx);
            if (Paid(idx, kind) != null) return No("2002", "已补偿，不能删除");
            foreach (DataRow r in Lines(idx)) Det.Rows.Remove(r);
            if (all) reg["state"] = "0";
            _c.Save();
            return Ok;
        }

        public string traceQueryTargetG(string year, string areaId, string compensationIndex, bool isDeleteAll) => Delete(compensationIndex, isDeleteAll, "Z");

        /// <summary>Discharge confirmed: the compensation the lines give so far.</summary>
        public string traceQueryTargetH(string year, string areaId, string compensationIndex)
        {
            DataRow reg = Index(compensationIndex);
            if (reg == null) return No("2001", "补偿流水号不存在");
            if (Lines(compensationIndex).Length == 0) return No("2003", "没有上传费用明细");
            reg["state"] = "2";
            _c.Save();
            return CentreData.Money(Compute(reg)[3]);
        }

        public string[] traceQueryTargetH1(string year, string areaId, string compensationIndex, string czy)
        {
            DataRow reg = Index(compensationIndex);
            if (reg == null) return new[] { "1", "补偿流水号不存在" };
            if (Lines(compensationIndex).Length == 0) return new[] { "1", "没有上传费用明细" };
            decimal[] v = Compute(reg);
            string pid = reg["personId"].ToString(), y = reg["year"].ToString();
            return new[] { "0", "", CentreData.Money(v[0]), CentreData.Money(v[1]), CentreData.Money(v[2]), CentreData.Money(v[3]), Formula(v),
                Bc.Select("personId='" + pid + "' and year='" + y + "' and kind='Z'").Length.ToString(), CentreData.Money(YearPaid(pid, y, "Z")), "0.00", "0.00" };
        }

        private string Formula(decimal[] v) => "(" + CentreData.Money(v[1]) + "-" + CentreData.Money(v[2]) + ")×" + _c.Setting(v.Length > 4 ? "mz_ratio" : "zy_ratio");

        /// <summary>执行数补偿费用: what the uploaded lines would be compensated now.</summary>
        public string traceQueryTargetS(string year, string areaId, string compensationIndex)
        {
            DataRow reg = Index(compensationIndex);
            if (reg == null) return No("2001", "补偿流水号不存在");
            return CentreData.Money(Compute(reg)[3]);
        }

        private string Settle(DataRow reg, string czy)
        {
            string idx = reg["idx"].ToString(), kind = reg["kind"].ToString();
            if (Paid(idx, kind) != null) return No("2002", "已补偿");
            if (Lines(idx).Length == 0) return No("2003", "没有上传费用明细");
            decimal[] v = Compute(reg);
            Bc.Rows.Add(idx, kind, reg["personId"], reg["year"], CentreData.Money(v[0]), CentreData.Money(v[1]), CentreData.Money(v[2]), CentreData.Money(v[3]), "0",
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), czy);
            reg["state"] = "3";
            _c.Save();
            return CentreData.Money(v[3]);
        }

        public string traceQueryTargetI(string year, string areaId, string compensationIndex)
        {
            DataRow reg = Index(compensationIndex);
            return reg == null || reg["kind"].ToString() != "Z" ? No("2001", "补偿流水号不存在") : Settle(reg, "");
        }

        private string Reverse(string idx, string kind)
        {
            DataRow bc = Paid(idx ?? "", kind);
            if (bc == null) return No("3001", "该流水号没有补偿记录");
            Bc.Rows.Remove(bc);
            Index(idx)["state"] = "4";
            _c.Save();
            return Ok;
        }

        public string traceQueryTargetJ(string year, string areaId, string compensationIndex) => Reverse(compensationIndex, "Z");

        private string[] Patient(DataRow reg, DataRow p)
        {
            int age = DateTime.TryParse(p["birth"].ToString(), out DateTime b) ? DateTime.Today.Year - b.Year : 0;
            return new[] { p["name"].ToString(), p["sex"].ToString(), age.ToString(), p["medicalNo"].ToString(), p["address"].ToString(), p["phone"].ToString(), Hospital(reg["hospitalCode"].ToString()) ?? "" };
        }

        public string[] traceQueryTargetK(string year, string areaId, string compensationIndex)
        {
            DataRow reg = Index(compensationIndex), bc = Paid(compensationIndex ?? "", "Z");
            if (reg == null || bc == null) return new[] { No("3001", "该流水号没有补偿记录") };
            string pid = reg["personId"].ToString(), y = reg["year"].ToString();
            decimal total = CentreData.Dec(bc["total"]), amount = CentreData.Dec(bc["amount"]), covered = CentreData.Dec(bc["covered"]);
            DateTime.TryParse(reg["inDate"].ToString(), out DateTime din);
            DateTime dout = DateTime.TryParse(reg["outDate"].ToString(), out DateTime o) ? o : DateTime.Today;
            return new[] { Ok }.Concat(Patient(reg, Person(pid))).Concat(new[] { reg["inDate"].ToString(), reg["outDate"].ToString(), reg["disease"].ToString(),
                Math.Max(1, (dout - din).Days).ToString(), Bc.Select("personId='" + pid + "' and year='" + y + "' and kind='Z'").Length.ToString(),
                CentreData.Money(total), CentreData.Money(covered), CentreData.Money(total - covered), bc["deductible"].ToString(), CentreData.Money(amount),
                CentreData.Money(total - amount), CentreData.Money(YearPaid(pid, y, "Z")), "", Formula(new[] { total, covered, CentreData.Dec(bc["deductible"]), amount }), "0.00", "" }).ToArray();
        }

        // ---- bed package and 优抚
        public string[] traceA(string year, string areaId, string checkId, string dateStart, string dateEnd, string flag, string czy)
        {
            if (CentreData.Find(_c.Kept("chk", "chkId", "personId", "hospitalCode"), "chkId", checkId) == null) return new[] { "1", "签到号不存在" };
            _c.Kept("bed", "chkId", "from", "to", "flag", "czy").Rows.Add(checkId, dateStart, dateEnd, flag, czy);
            _c.Save();
            return new[] { "0", "" };
        }

        public string traceYF(string year, string areaId, string compensationIndex, string personId, string hospitalCode, string inDate)
        {
            DataRow bc = Paid(compensationIndex ?? "", "Z"), p = Person(personId);
            if (bc == null) return No("3001", "该流水号没有补偿记录");
            if (p == null || !p["attr"].ToString().Contains("优抚")) return No("3002", "非优抚对象");
            if (bc["yf"].ToString() != "0") return No("2002", "已优抚补偿");
            decimal yf = Math.Round((CentreData.Dec(bc["total"]) - CentreData.Dec(bc["amount"])) * _c.Rate("yf_ratio"), 2);
            bc["yf"] = CentreData.Money(yf);
            Index(compensationIndex)["state"] = "5";
            _c.Save();
            return CentreData.Money(yf);
        }

        public string[] traceQueryYF(string year, string areaId, string checkId)
        {
            DataRow chk = CentreData.Find(_c.Kept("chk", "chkId", "personId", "hospitalCode"), "chkId", checkId);
            DataRow bc = chk == null ? null : Bc.Select("personId='" + chk["personId"] + "' and yf<>'0'").LastOrDefault();
            if (bc == null) return new[] { No("3001", "没有优抚补偿记录") };
            string[] k = traceQueryTargetK(year, areaId, bc["idx"].ToString());
            decimal self = CentreData.Dec(bc["total"]) - CentreData.Dec(bc["amount"]) - CentreData.Dec(bc["yf"]);
            return k.Take(23).Concat(new[] { Person(chk["personId"].ToString())["attr"].ToString(), CentreData.Money(self), bc["yf"].ToString(), _c.Setting("yf_ratio") }).ToArray();
        }

        // ---- outpatient
        public string traceQueryTargetL(string year, string areaId, string personId, string hospitalCode, string inDate, string inClass, string doctor, string s8, string disease,
            string type, string czy, string s12, string s13, string s14, string s15, string s16, string s17, string s18, string s19, string s20)
        {
            if (Person(personId) == null) return No("1001", "查无此参合人员");
            if (Hospital(hospitalCode) == null) return No("1002", "医疗机构未定点：" + hospitalCode);
            DataRow reg = Reg.Rows.Add(_c.Next("mz", "MZ"), "M", personId, hospitalCode, "", inDate, inDate, inClass, doctor, disease, "1", year, czy);
            reg["hosNo"] = reg["idx"];
            _c.Save();
            return reg["idx"].ToString();
        }

        public string traceQueryTargetM(string[] year, string[] areaId, string[] id, string[] compensationIndex, string[] code, string[] name, string[] category, string[] unit,
            string[] specifications, string[] formulations, float[] price, float[] num, float[] amount, string[] date, string[] a15, string a16,
            string[] a17, string[] a18, string[] a19, string[] a20, string[] a21, string[] a22, string[] a23, string[] a24) =>
            Upload(compensationIndex, id, code, name, category, unit, specifications, formulations, price, num, amount, date);

        public string traceQueryTargetN(string year, string areaId, string compensationIndex, bool isDeleteAll) => Delete(compensationIndex, isDeleteAll, "M");

        /// <summary>The outpatient reply of O (pre-settle), P (settle), R (reverse) and Q (confirm); Q swaps total and count.</summary>
        private string[] Outpatient(string idx, int act)
        {
            DataRow reg = Index(idx);
            if (reg == null || reg["kind"].ToString() != "M") return new[] { "1", "门诊补偿流水号不存在" };
            string msg = act == 1 ? Settle(reg, reg["czy"].ToString()) : act == 2 ? Reverse(idx, "M") : "";
            if (msg.StartsWith("SYSTEM")) return new[] { "1", msg };
            if (act == 3 && Paid(idx, "M") == null) return new[] { "1", "该流水号没有补偿记录" };
            DataRow bc = Paid(idx, "M");
            decimal[] v = bc != null ? new[] { CentreData.Dec(bc["total"]), CentreData.Dec(bc["covered"]), CentreData.Dec(bc["deductible"]), CentreData.Dec(bc["amount"]) } : Compute(reg);
            DataRow p = Person(reg["personId"].ToString());
            string count = Bc.Select("personId='" + reg["personId"] + "' and year='" + reg["year"] + "' and kind='M'").Length.ToString();
            Func<string, string> part = k => CentreData.Money(Lines(idx).Where(r => r["category"].ToString().Contains(k)).Sum(r => CentreData.Dec(r["amount"])));
            string other = CentreData.Money(Lines(idx).Where(r => !new[] { "西药", "中药", "检查", "治疗" }.Any(k => r["category"].ToString().Contains(k))).Sum(r => CentreData.Dec(r["amount"])));
            return new[] { "0" }.Concat(Patient(reg, p)).Concat(new[] { reg["inDate"].ToString(), reg["hosNo"].ToString(), reg["disease"].ToString(),
                Family(p["medicalNo"].ToString())?["balance"].ToString() ?? "0.00", act == 3 ? count : CentreData.Money(v[0]), act == 3 ? CentreData.Money(v[0]) : count,
                CentreData.Money(v[1]), CentreData.Money(v[0] - v[1]), CentreData.Money(v[2]), "0.00", CentreData.Money(v[3]), "0.00",
                part("西药"), part("中药"), part("检查"), part("治疗"), other }).ToArray();
        }

        public string[] traceQueryTargetO(string year, string areaId, string idx) => Outpatient(idx, 0);
        public string[] traceQueryTargetP(string year, string areaId, string idx) => Outpatient(idx, 1);
        public string[] traceQueryTargetR(string year, string areaId, string idx) => Outpatient(idx, 2);
        public string[] traceQueryTargetQ(string year, string areaId, string idx) => Outpatient(idx, 3);

        // ---- queries of what the centre keeps
        private DataRow[] PaidIn(string hospitalCode, string start, string end, string kind) =>
            Bc.Select("kind='" + kind + "'").Where(b =>
            {
                DataRow reg = Index(b["idx"].ToString());
                return reg != null && reg["hospitalCode"].ToString() == hospitalCode && CentreData.InRange(b["date"].ToString(), start, end);
            }).ToArray();

        public string[][] traceQueryE1(string year, string areaId, string hospitalCode, string startDate, string endDate) =>
            PaidIn(hospitalCode, startDate, endDate, "M").Select(b =>
            {
                string[] o = Outpatient(b["idx"].ToString(), 3);
                DataRow reg = Index(b["idx"].ToString());
                return new[] { o[1], o[2], o[3], o[5], o[4], o[8], o[7], reg["doctor"].ToString(), b["date"].ToString(), o[10], o[13], o[20], o[21], o[22], o[23], o[24],
                    o[14], o[14], b["amount"].ToString(), "0.00", b["amount"].ToString(), b["czy"].ToString(), b["idx"].ToString() };
            }).ToArray();

        public string[][] traceQueryI(string hospitalCode, string startDate, string endDate) =>
            PaidIn(hospitalCode, startDate, endDate, "Z").Select(b =>
            {
                DataRow reg = Index(b["idx"].ToString()), p = Person(reg["personId"].ToString());
                return new[] { b["idx"].ToString(), p["name"].ToString(), p["sex"].ToString(), p["medicalNo"].ToString(), reg["hosNo"].ToString(), reg["inDate"].ToString(),
                    reg["outDate"].ToString(), Hospital(hospitalCode), reg["disease"].ToString(), b["total"].ToString(), b["covered"].ToString(), b["amount"].ToString(),
                    "已补偿", b["czy"].ToString(), reg["state"].ToString(), b["date"].ToString() };
            }).ToArray();

        private string[][] Details(string idx, bool limits) =>
            Lines(idx ?? "").Select(r => new[] { r["id"], r["idx"], r["code"], r["name"], r["category"], r["unit"], r["spec"], r["form"], r["price"], r["num"], r["amount"],
                CentreData.Dec(r["amount"]) == 0 ? "0" : CentreData.Money(CentreData.Dec(r["covered"]) * 100 / CentreData.Dec(r["amount"])),
                CentreData.Dec(r["covered"]) > 0 ? "保内" : "保外", r["upload"], r["date"] }.Select(o => o.ToString()).Concat(limits ? new[] { "", "" } : new string[0]).ToArray()).ToArray();

        public string[][] traceQueryD(string year, string areaId, string idx) => Details(idx, false);
        public string[][] traceQueryC(string year, string areaId, string idx) => Details(idx, true);

        // ---- dictionaries
        private string[][] Rows(string file, params string[] cols) => _c.Data(file).Select().Select(r => cols.Select(c => r[c].ToString()).ToArray()).ToArray();

        public string[][] traceQueryTargetZ(string year, string areaId, int from, int to) => Rows("basic", "BM", "MC", "PY").Skip(from).Take(to - from + 1).ToArray();
        public string[][] traceQueryJ(string year, string areaId, string hospitalCode) => Hospital(hospitalCode) == null ? null : Rows("surgery", "BM", "MC", "PY");
        public string[][] traceQueryTargetV(string year, string areaId, string hospitalCode, int from, int to) =>
            Hospital(hospitalCode) == null ? null : Rows("catalogue", "BM", "BNW", "BBBL", "DJXJ", "XZCS", "MC", "GG", "JX", "DW", "LB", "PY", "ISJY").Skip(from).Take(to - from + 1).ToArray();
        public string[][] traceQueryF(string year, string areaId, string hospitalCode) => Hospital(hospitalCode) == null ? null : Rows("operators", "BM", "MC");
    }
}
