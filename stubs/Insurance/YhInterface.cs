// Replacement for the insurance COM clients with the yh_interface_* methods (020 MyYhInterfac: ProgID
// welriren.TAIYUAN.interface; 024 InterfacClass and 023 PzhInterfacClass: the ProgID of ObleNor.ini ybType), reached by
// late binding. Mono has no COM activation, so ComClient hands out these classes. Each answers the calls the code makes
// (init; call with 7 or 9 arguments; confirm with 4 or 5; cancel with 3 or 4; getuncertaintytrade; destroy) in the
// XML the code parses (<output> fields, <output><sqldata><row> rows, or the tab-separated file named in outputfile),
// with the field names as the request writes them (020's client prefixes prm_, the plug-ins' do not; both when the
// request has no field; the clearing list's rows have none), from the centre's data in centres/<centre> (yh:
// welriren.TAIYUAN.interface, the client of 020, of 024 and of 023, which calls through 024's client and its ybType;
// yb: another ProgID; persons.tsv, the card in the reader: card.txt or the card setting, catalogues and code tables,
// settings.ini with the rates, the file layouts and the fields of a transaction), and keeps registrations, uploaded details,
// settlements and transactions in its store. A registration, settlement or their reversal stays pending until
// it is confirmed; a cancel puts back what it changed. A refusal is appcode -1 with the centre's reason.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Zn.Insurance
{
    public static class ComClient
    {
        /// <summary>The COM type of the ProgID; where COM activation is missing (Mono), the centre's replacement.</summary>
        public static Type FromProgId(string progId)
        {
            try { return Type.GetTypeFromProgID(progId); }
            catch (NotImplementedException) { return progId == "welriren.TAIYUAN.interface" ? typeof(YhInterfaceStandIn) : typeof(YhInterfaceStandIn.Yb); }
        }
    }

    public class YhInterfaceStandIn
    {
        /// <summary>The client of another ProgID (ObleNor.ini ybType): a centre of its own.</summary>
        public class Yb : YhInterfaceStandIn
        {
            public Yb() : base("yb") { }
        }

        private static readonly Dictionary<string, DataSet> Pending = new Dictionary<string, DataSet>();
        private readonly CentreData _c;
        private readonly string _centre;
        private string _p;
        private bool _both;
        private Dictionary<string, string> _in;
        private XmlDocument _doc;

        public YhInterfaceStandIn() : this("yh") { }

        protected YhInterfaceStandIn(string centre)
        {
            _c = new CentreData(_centre = centre);
        }

        private DataTable Reg => _c.Kept("reg", "akc190", "kind", "aac001", "zyh", "indate", "outdate", "dept", "diag", "aka130", "state", "date");
        private DataTable Det => _c.Kept("det", "akc190", "id", "code", "name", "price", "qty", "amount", "date", "covered", "upload");
        private DataTable Bc => _c.Kept("bc", "ykc113", "akc190", "aac001", "kind", "total", "covered", "deductible", "fund", "date", "aka130", "zyh");
        private DataTable Trade => _c.Kept("trade", "jylsh", "jyyzm", "jybh", "akc190", "aac001", "state", "date");

        public void yh_interface_init(ref object appcode, ref object appmsg)
        {
            appcode = _c.Data("persons").Rows.Count > 0 ? 1 : -1;
            appmsg = (int)appcode > 0 ? "" : "医保中心数据不存在";
        }

        public void yh_interface_destroy() { }

        public void yh_interface_call(object jybh, object jysr, ref object jylsh, ref object jyyzm, ref object jysc, ref object appcode, ref object appmsg)
        {
            object pcbh = "";
            yh_interface_call(jybh, "", jysr, ref pcbh, ref jylsh, ref jyyzm, ref jysc, ref appcode, ref appmsg);
        }

        public void yh_interface_call(object jybh, object jykz, object jysr, ref object pcbh, ref object jylsh, ref object jyyzm, ref object jysc, ref object appcode, ref object appmsg)
        {
            _in = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            _doc = new XmlDocument { XmlResolver = null };
            var names = new List<string>();
            foreach (string xml in new[] { Convert.ToString(jykz), Convert.ToString(jysr) }.Where(x => x.Trim().Length > 0))
            {
                var d = new XmlDocument { XmlResolver = null };
                d.LoadXml(xml);
                foreach (XmlNode n in d.DocumentElement.ChildNodes)
                    if (n is XmlElement e && !e.HasChildNodes || n.ChildNodes.Count == 1 && n.FirstChild is XmlText) _in[Name(n.Name)] = n.InnerText.Trim();
                if (d.DocumentElement.Name != "control") _doc = d;
                names.AddRange(d.SelectNodes("//*").Cast<XmlNode>().Select(n => n.Name));
            }
            _p = names.Any(n => n.StartsWith("prm_", StringComparison.OrdinalIgnoreCase)) ? "prm_" : "";
            _both = !names.Any(n => n != "input" && n != "control");
            string code = Convert.ToString(jybh);
            jylsh = _c.Next("jy", "JY");
            DataSet before = _c.Snapshot();
            string err;
            string output;
            try { output = Run(code, out err); }
            catch (Exception ex) { output = null; err = ex.Message; }
            if (output == null)
            {
                _c.Restore(before);
                appcode = -1;
                appmsg = err;
                return;
            }
            jyyzm = Guid.NewGuid().ToString("N").Substring(0, 8);
            pcbh = jylsh;
            if (!Lookups.Contains(code))
            {
                Trade.Rows.Add(jylsh, jyyzm, code, Get("akc190"), Get("aac001"), "0", Now);
                Pending[jylsh.ToString()] = before;
            }
            _c.Save();
            jysc = output;
            appcode = 1;
            appmsg = "交易成功";
        }

        public void yh_interface_confirm(object jylsh, object jyyzm, ref object appcode, ref object appmsg) => Confirm(jylsh, jyyzm, ref appcode, ref appmsg);

        public void yh_interface_confirm(object jylsh, object jyyzm, object akc190, ref object appcode, ref object appmsg) => Confirm(jylsh, jyyzm, ref appcode, ref appmsg);

        public void yh_interface_cancel(object jylsh, ref object appcode, ref object appmsg) => Cancel(jylsh, ref appcode, ref appmsg);

        public void yh_interface_cancel(object jylsh, object akc190, ref object appcode, ref object appmsg) => Cancel(jylsh, ref appcode, ref appmsg);

        public void yh_interface_getuncertaintytrade(object jybh, ref object jgxml, ref object appcode, ref object appmsg)
        {
            jgxml = Rows(Trade.Select("state='0'" + (Convert.ToString(jybh) == "" ? "" : " and jybh='" + Convert.ToString(jybh).Replace("'", "") + "'"))
                .Select(t => Row("yke014", t["jylsh"], "yke015", t["jybh"], "yke203", t["jyyzm"], "akc190", t["akc190"], "aac001", t["aac001"], "aac003", Person(t["aac001"].ToString())?["aac003"])));
            appcode = 1;
            appmsg = "";
        }

        private void Confirm(object jylsh, object jyyzm, ref object appcode, ref object appmsg)
        {
            DataRow t = CentreData.Find(Trade, "jylsh", Convert.ToString(jylsh));
            appmsg = t == null ? "交易流水号不存在" : t["jyyzm"].ToString() != Convert.ToString(jyyzm) ? "交易验证码不正确" : t["state"].ToString() != "0" ? "交易已确认或已撤销" : "";
            appcode = appmsg.ToString() == "" ? 1 : -1;
            if ((int)appcode < 0) return;
            t["state"] = "1";
            Pending.Remove(t["jylsh"].ToString());
            _c.Save();
        }

        private void Cancel(object jylsh, ref object appcode, ref object appmsg)
        {
            DataRow t = CentreData.Find(Trade, "jylsh", Convert.ToString(jylsh));
            appmsg = t == null ? "交易流水号不存在" : t["state"].ToString() != "0" ? "交易已确认或已撤销，不能撤销" : !Pending.ContainsKey(t["jylsh"].ToString()) ? "交易已过期，不能撤销" : "";
            appcode = appmsg.ToString() == "" ? 1 : -1;
            if ((int)appcode < 0) return;
            string id = t["jylsh"].ToString();
            _c.Restore(Pending[id]);
            Pending.Remove(id);
            DataRow again = CentreData.Find(Trade, "jylsh", id) ?? Trade.Rows.Add(id, "", "", "", "", "", Now);
            again["state"] = "2";
            _c.Save();
        }

        // ---- reading the request and writing the answer
        private static readonly HashSet<string> Lookups = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            { "03", "03a", "03b", "04", "05", "28a", "28b", "28c", "43", "44", "45", "46", "57", "59", "60", "61", "63", "66", "74", "75", "72", "72b", "90", "91", "92", "98", "303", "Q23A", "Q99A", "Q99B" };

        private static string Name(string n) => n.StartsWith("prm_", StringComparison.OrdinalIgnoreCase) ? n.Substring(4).ToLower() : n.ToLower();

        private string Get(string name) => _in.TryGetValue(name, out string v) ? v : "";

        private static string Now => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


        /// <summary>The detail rows of the request (every row element), fields without prefix.</summary>
        private List<Dictionary<string, string>> Lines() =>
            _doc.SelectNodes("//row").Cast<XmlNode>().Select(r => r.ChildNodes.Cast<XmlNode>().GroupBy(n => Name(n.Name)).ToDictionary(g => g.Key, g => g.First().InnerText.Trim(), StringComparer.OrdinalIgnoreCase)).ToList();

        private static Dictionary<string, string> Row(params object[] kv)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < kv.Length; i += 2) d[kv[i].ToString()] = Convert.ToString(kv[i + 1]);
            return d;
        }

        private static Dictionary<string, string> Of(DataRow r) =>
            r == null ? new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) : r.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => r[c].ToString(), StringComparer.OrdinalIgnoreCase);

        private string Fields(IDictionary<string, string> d) => string.Concat(d.SelectMany(kv => (_both ? new[] { "", "prm_" } : new[] { _p }).Select(p =>
            "<" + p + kv.Key.ToLower() + ">" + System.Security.SecurityElement.Escape(kv.Value) + "</" + p + kv.Key.ToLower() + ">")));

        private string Out(IDictionary<string, string> d) => "<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?><output>" + Fields(d) + "</output>";

        private string Rows(IEnumerable<IDictionary<string, string>> rows, IDictionary<string, string> head = null) =>
            "<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?><output>" + (head == null ? "" : Fields(head)) + "<sqldata>" +
            string.Concat(rows.Select(r => "<row>" + Fields(r) + "</row>")) + "</sqldata></output>";

        /// <summary>Rows written to the file the request names (a folder gets outputstring.txt), in the layout of the
        /// setting layout.&lt;code&gt; or the data file's columns.</summary>
        private string ToFile(string code, IEnumerable<IDictionary<string, string>> rows, string[] layout)
        {
            string file = Get("outputfile");
            if (file == "") return null;
            if (file.EndsWith("\\") || file.EndsWith("/")) file += "outputstring.txt";
            string set = _c.Setting("layout." + code + (_p == "" ? ".plain" : ""));
            if (set != "") layout = set.Split(',');
            // Written beside the program and moved into place, so the client finds the file whole, under the name it gave.
            string tmp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString("N") + ".tmp");
            File.WriteAllText(tmp, string.Join("\n", rows.Select(r => string.Join("\t", layout.Select(f => r.TryGetValue(f.Trim(), out string v) ? v : "")))), Encoding.Default);
            if (File.Exists(file)) File.Delete(file);
            File.Move(tmp, file);
            return Out(Row("outputfile", file, "recordcount", rows.Count()));
        }

        /// <summary>A data file's rows; the setting as.&lt;code&gt; (field=column,...) names them as that transaction does.</summary>
        private string Table(string code, string data)
        {
            DataTable dt = _c.Data(data);
            string[] map = _c.Setting("as." + code).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var rows = dt.Rows.Cast<DataRow>().Select(Of).Select(r => map.Length == 0 ? r : map.Select(m => m.Split('='))
                .ToDictionary(m => m[0].Trim(), m => r.TryGetValue(m[1].Trim(), out string v) ? v : "", StringComparer.OrdinalIgnoreCase)).ToList();
            return Get("outputfile") != "" ? ToFile(code, rows, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray())
                : Rows(rows, Row("recordcount", rows.Count));
        }

        // ---- the centre's records
        private DataRow Person(string aac001) => CentreData.Find(_c.Data("persons"), "aac001", aac001);

        private Dictionary<string, string> PersonOut(DataRow p)
        {
            var d = Of(p);
            d.Remove("card");
            d.Remove("password");
            d["akc023"] = DateTime.TryParse(d.TryGetValue("aac006", out string b) ? b : "", out DateTime birth) ? (DateTime.Today.Year - birth.Year).ToString() : "";
            return d;
        }

        private string Card()
        {
            string f = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "centres", _centre, "card.txt");
            return File.Exists(f) ? File.ReadAllText(f).Trim() : _c.Setting("card");
        }

        private DataRow Event(out string err)
        {
            DataRow reg = CentreData.Find(Reg, "akc190", Get("akc190"));
            err = reg == null || reg["state"].ToString() == "0" ? "就诊登记号不存在：" + Get("akc190") : null;
            return err == null ? reg : null;
        }

        private DataRow Paid(string akc190) => Bc.Select("akc190='" + akc190.Replace("'", "''") + "'").FirstOrDefault();

        /// <summary>What the event's lines are paid: total, covered (by the catalogue), deductible and the fund's part.</summary>
        private decimal[] Compute(string kind, string aac001, IEnumerable<DataRow> lines)
        {
            string k = kind == "M" ? "mz_" : "zy_";
            decimal total = lines.Sum(r => CentreData.Dec(r["amount"])), covered = lines.Sum(r => CentreData.Dec(r["covered"]));
            decimal year = Bc.Select("aac001='" + aac001.Replace("'", "''") + "' and kind='" + kind + "' and date like '" + DateTime.Now.Year + "%'").Sum(r => CentreData.Dec(r["fund"]));
            decimal deductible = Math.Min(_c.Rate(k + "deductible"), covered);
            return new[] { total, covered, deductible, CentreData.Compensate(covered, deductible, _c.Rate(k + "ratio"), _c.Rate(k + "cap") - year) };
        }

        private static readonly string[] Amount = { "yka315", "aae019", "yka202", "akc227" }, Code = { "yka002", "ake005", "aka060", "aka090", "ake001" },
            Text = { "ykd126", "ake006", "aka061", "aka091", "ake002" }, Price = { "akc225", "yka200" }, Qty = { "akc226", "yka201" }, Id = { "yka105", "ykc120" };

        private static string Pick(Dictionary<string, string> r, string[] names) => names.Select(n => r.TryGetValue(n, out string v) ? v : null).FirstOrDefault(v => !string.IsNullOrEmpty(v)) ?? "";

        /// <summary>Keeps the request's detail rows under the event; a line is covered at the catalogue's ratio (bl, %)
        /// unless the catalogue lists it outside the scheme.</summary>
        private List<DataRow> Keep(string akc190)
        {
            DataTable cat = _c.Data("items");
            var kept = new List<DataRow>();
            foreach (var r in Lines())
            {
                string code = Pick(r, Code), name = Pick(r, Text), id = Pick(r, Id);
                if (id == "") id = (Det.Select("akc190='" + akc190 + "'").Length + 1).ToString();
                foreach (DataRow old in Det.Select("akc190='" + akc190 + "' and id='" + id.Replace("'", "''") + "'")) Det.Rows.Remove(old);
                DataRow c = cat.Rows.Cast<DataRow>().FirstOrDefault(x => x.ItemArray.Take(2).Any(v => v.ToString() == code || v.ToString() == name));
                decimal share = c == null || !cat.Columns.Contains("bl") ? 1m : CentreData.Dec(c["bl"]) / 100m;
                decimal amount = CentreData.Dec(Pick(r, Amount));
                kept.Add(Det.Rows.Add(akc190, id, code, name, Pick(r, Price), Pick(r, Qty), CentreData.Money(amount), r.TryGetValue("ake007", out string d) ? d : Now,
                    CentreData.Money(amount * share), Now));
            }
            return kept;
        }

        private Dictionary<string, string> Settlement(DataRow bc)
        {
            decimal total = CentreData.Dec(bc["total"]), covered = CentreData.Dec(bc["covered"]), fund = CentreData.Dec(bc["fund"]);
            DataRow reg = CentreData.Find(Reg, "akc190", bc["akc190"].ToString());
            var d = PersonOut(Person(bc["aac001"].ToString()));
            foreach (var kv in Of(_c.Data("hospital").Rows.Cast<DataRow>().FirstOrDefault())) d[kv.Key] = kv.Value;
            string t = CentreData.Money(total), f = CentreData.Money(fund), cash = CentreData.Money(total - fund), zero = "0.00";
            foreach (var kv in Row("akc190", bc["akc190"], "ykc113", bc["ykc113"], "yka103", bc["ykc113"], "aae140", bc["aka130"], "aka130", bc["aka130"], "aae036", bc["date"],
                "yka055", t, "akc264", t, "yka100", t, "yka056", CentreData.Money(covered), "yka057", CentreData.Money(total - covered), "yka111", bc["deductible"],
                "yka058", CentreData.Money(covered - CentreData.Dec(bc["deductible"])), "yka065", zero, "yka136", f, "yka133", cash, "akb067", cash, "yka137", cash,
                "yka248", f, "yka062", zero, "yke030", zero, "ykb037", d.TryGetValue("yab003", out string y) ? y : "", "yae366", DateTime.Now.ToString("yyyyMM"),
                "yka054", "01", "yka316", "1", "ykc010", bc["zyh"], "akc192", reg?["indate"], "akc194", reg?["outdate"],
                "yka061", zero, "yka310", zero, "yka060", zero, "yka314", zero, "ykh011", zero, "ake029", zero, "tsbz", "0", "ame001", "", "yka190", zero,
                "ake039_jm", zero, "ake039_xnh", zero, "ake039_qt", zero))
                d[kv.Key] = kv.Value;
            return d;
        }

        private string Settle(string kind, string aac001, string akc190, string zyh, List<DataRow> lines, out string err)
        {
            err = null;
            if (Paid(akc190) != null) { err = "已结算，请先结算回退"; return null; }
            if (lines.Count == 0) { err = "没有上传费用明细，不能结算"; return null; }
            decimal[] v = Compute(kind, aac001, lines);
            DataRow bc = Bc.Rows.Add(_c.Next("js", "JS"), akc190, aac001, kind, CentreData.Money(v[0]), CentreData.Money(v[1]), CentreData.Money(v[2]), CentreData.Money(v[3]),
                Now, Get("aka130") != "" ? Get("aka130") : Person(aac001)?["aka130"], zyh);
            return Out(Settlement(bc));
        }

        /// <summary>The transaction: its answer, or null with the reason in err.</summary>
        private string Run(string code, out string err)
        {
            err = null;
            DataRow reg, p;
            switch (code.ToLower())
            {
                case "02": case "02a": case "02b":
                    if ((p = Person(Card())) == null) { err = "读卡失败：卡内没有参保人"; return null; }
                    DataTable cards = _c.Kept("card", "aac001", "jybh", "date");
                    if (code == "02b" && cards.Select("aac001='" + p["aac001"] + "' and jybh in ('02a','02b')").LastOrDefault()?["jybh"].ToString() == "02b") { err = "该社会保障卡已挂失：" + p["aac001"]; return null; }
                    cards.Rows.Add(p["aac001"], code, Now);
                    return Out(Row("aac001", p["aac001"]));
                case "03": case "04":
                    var card = (p = Person(Get("aac001") != "" ? Get("aac001") : Card())) == null ? null : PersonOut(p);
                    if (code == "03" && card == null) { err = "读卡失败：卡内没有参保人"; return null; }
                    var hosp = Of(_c.Data("hospital").Rows.Cast<DataRow>().FirstOrDefault());
                    foreach (var kv in hosp) if (card != null) card[kv.Key] = kv.Value;
                    return Out(card ?? hosp);
                case "03a":
                    if ((p = Person(Card())) == null) { err = "读卡失败：卡内没有参保人"; return null; }
                    Func<string, string> year = k => CentreData.Money(Bc.Select("aac001='" + p["aac001"] + "' and kind='" + k + "'").Sum(r => CentreData.Dec(r["fund"])));
                    return Out(Row("aac001", p["aac001"], "zytc", year("Z"), "mztsb", year("M"), "bctc", "0.00", "eymz", "0.00", "eyzy", "0.00"));
                case "03b":
                    return Rows(_c.Data("special").Select().Where(r => r["aac001"].ToString() == Get("aac001")).Select(Of));
                case "05": return Table(code, "paytypes");
                case "57": case "66": return Table(code, "codes");
                case "60": return Table(code, "doctors");
                case "61": return Table(code, Get("outputfile") != "" ? "icd" : "drugs");
                case "90": return Table(code, "icd");
                case "91": return Table(code, "items");
                case "92": return Table(code, "treat");
                case "303": return Table(code, "materials");
                case "63": return Table(code, "services");
                case "98": object x = "", c = 0, m = ""; yh_interface_getuncertaintytrade("", ref x, ref c, ref m); return x.ToString();
                case "100a": case "101a":
                    if (!_c.Data("codes").Select().Any(r => r["aaa100"].ToString() == "AAE140" && r["aaa102"].ToString() == Get("aae140"))) { err = "险种不存在：" + Get("aae140"); return null; }
                    if (Lines().Count == 0) { err = code == "100a" ? "没有上传的科室信息" : "没有上传的医师信息"; return null; }
                    // a doctor's required fields: the professional's certificate code and the contact
                    var bad = code == "101a" ? Lines().FirstOrDefault(r => Pick(r, new[] { "aac002" }) == "" || Pick(r, new[] { "aae005" }) == "") : null;
                    if (bad != null) { err = "医师信息不完整（专业人员专用证代码、联系方式）：" + Pick(bad, new[] { "aac003" }); return null; }
                    DataTable up = _c.Kept("upload" + code, "jybh", "date", "row");
                    foreach (var r in Lines()) up.Rows.Add(code, Now, string.Join(";", r.Select(kv => kv.Key + "=" + kv.Value)));
                    return Out(Row("recordcount", Lines().Count));
                case "21":
                    if ((p = Person(Get("aac001"))) == null) { err = "参保人不存在：" + Get("aac001"); return null; }
                    string zyh = Get("ykc010") != "" ? Get("ykc010") : Get("yke214");
                    if (Reg.Select().Any(r => r["zyh"].ToString() == zyh && r["state"].ToString() != "0" && r["kind"].ToString() == "Z")) { err = "该住院号已办理入院登记：" + zyh; return null; }
                    reg = Reg.Rows.Add(_c.Next("zy", "ZY"), "Z", p["aac001"], zyh, Get("akc192") != "" ? Get("akc192") : Get("aae030"), "", Get("ykc011"), Get("yke120"), p["aka130"], "1", Now);
                    var o = PersonOut(p);
                    o["akc190"] = reg["akc190"].ToString();
                    return Out(o);
                case "23":
                    if ((reg = Event(out err)) == null) return null;
                    if (Paid(reg["akc190"].ToString()) != null) { err = "已结算，不能修改入院登记"; return null; }
                    if (Get("akc192") != "") reg["indate"] = Get("akc192");
                    if (Get("yke120") != "") reg["diag"] = Get("yke120");
                    return Out(Row("akc190", reg["akc190"]));
                case "22":
                    if ((reg = Event(out err)) == null) return null;
                    if (Det.Select("akc190='" + reg["akc190"] + "'").Length > 0) { err = "已上传费用明细，请先删除明细"; return null; }
                    reg["state"] = "0";
                    return Out(Row("akc190", reg["akc190"]));
                case "25": case "26":
                    if ((reg = Event(out err)) == null) return null;
                    if (code == "26" && Paid(reg["akc190"].ToString()) != null) { err = "已结算，不能出院回退"; return null; }
                    if (code == "26" && reg["state"].ToString() != "2") { err = "该患者还没有办理出院：" + reg["akc190"]; return null; }
                    reg["state"] = code == "25" ? "2" : "1";
                    reg["outdate"] = code == "25" ? (Get("akc194") != "" ? Get("akc194") : Now) : "";
                    return Out(Row("akc190", reg["akc190"]));
                case "31":
                    if ((reg = Event(out err)) == null) return null;
                    if (Paid(reg["akc190"].ToString()) != null) { err = "已结算，不能上传费用明细"; return null; }
                    return Rows(Keep(reg["akc190"].ToString()).Select(d => Row("yka105", d["id"], "yka002", d["code"], "ykd126", d["name"], "yka315", d["amount"],
                        "yka096", CentreData.Money(CentreData.Dec(d["covered"])), "yka099", CentreData.Money(CentreData.Dec(d["amount"]) - CentreData.Dec(d["covered"])), "ykc141", "1")));
                case "33":
                    if ((reg = Event(out err)) == null) return null;
                    if (Paid(reg["akc190"].ToString()) != null) { err = "已结算，不能删除费用明细"; return null; }
                    foreach (DataRow d in Det.Select("akc190='" + reg["akc190"] + "'")) Det.Rows.Remove(d);
                    return Out(Row("akc190", reg["akc190"]));
                case "45":
                    if ((reg = Event(out err)) == null) return null;
                    return ToFile(code, Det.Select("akc190='" + reg["akc190"] + "'").Select(d => Row("akc190", d["akc190"], "yka105", d["id"], "yka002", d["code"], "ykd126", d["name"],
                        "akc226", d["qty"], "akc225", d["price"], "yka315", d["amount"], "aac001", reg["aac001"], "yka096", d["covered"])), new[] { "akc190", "yka105", "yka002", "ykd126", "akc226", "akc225", "yka315" });
                case "43": case "41":
                    if ((reg = Event(out err)) == null) return null;
                    var lines = Det.Select("akc190='" + reg["akc190"] + "'").ToList();
                    if (code == "41") return Settle("Z", reg["aac001"].ToString(), reg["akc190"].ToString(), reg["zyh"].ToString(), lines, out err);
                    if (lines.Count == 0) { err = "没有上传费用明细"; return null; }
                    decimal[] v = Compute("Z", reg["aac001"].ToString(), lines);
                    var trial = Bc.NewRow();
                    trial.ItemArray = new object[] { "", reg["akc190"], reg["aac001"], "Z", CentreData.Money(v[0]), CentreData.Money(v[1]), CentreData.Money(v[2]), CentreData.Money(v[3]), Now, reg["aka130"], reg["zyh"] };
                    return Out(Settlement(trial));
                case "42": case "12":
                    DataRow bc = Bc.Select().FirstOrDefault(r => r["akc190"].ToString() == Get("akc190") || r["ykc113"].ToString() != "" && (r["ykc113"].ToString() == Get("ykc113") || r["ykc113"].ToString() == Get("aae140")));
                    if (bc == null) { err = "没有该结算记录"; return null; }
                    var undone = Row("akc190", bc["akc190"], "ykc113", bc["ykc113"]);
                    Bc.Rows.Remove(bc);
                    return Out(undone);
                case "44": case "59":
                    if ((bc = Paid(Get("akc190"))) == null) { err = "该就诊没有结算记录"; return null; }
                    return code == "44" ? Out(Settlement(bc)) : Rows(new[] { Settlement(bc) });
                case "48": case "11":
                    string who = Get("aac001") != "" ? Get("aac001") : Card();
                    if ((p = Person(who)) == null) { err = "参保人不存在：" + who; return null; }
                    reg = Reg.Rows.Add(_c.Next("mz", "MZ"), "M", p["aac001"], Get("aae072"), Now, Now, "", Get("yka026"), p["aka130"], "1", Now);
                    List<DataRow> kept = Keep(reg["akc190"].ToString());
                    return Settle("M", p["aac001"].ToString(), reg["akc190"].ToString(), reg["zyh"].ToString(), kept, out err);
                case "28a": case "28b": case "28c":
                    return Rows(Reg.Select("kind='Z' and state<>'0'").Where(r => code == "28a" ? r["akc190"].ToString() == Get("akc190")
                        : CentreData.InRange(r[code == "28b" ? "indate" : "outdate"].ToString(), Get("begindate"), Get("enddate")))
                        .Select(r => Row("aac001", r["aac001"], "aac003", Person(r["aac001"].ToString())?["aac003"], "akc190", r["akc190"], "aka130", r["aka130"],
                            "ykb065", Person(r["aac001"].ToString())?["ykb065"], "akc192", r["indate"], "akc194", r["outdate"], "aae036", r["date"])));
                case "46": case "q23a": case "q99a": case "q99b":
                    string start = Get("begindate") != "" ? Get("begindate") : Get("startdate") != "" ? Get("startdate") : Get("aae030"), end = Get("enddate") != "" ? Get("enddate") : Get("aae031");
                    var paid = Bc.Select().Where(r => CentreData.InRange(r["date"].ToString(), start, end)).Select(Settlement).ToList();
                    foreach (var s in paid) { s["xj"] = s["akb067"]; s["fyxj"] = s["yka055"]; s["tczf"] = s["yka248"]; s["grzf"] = s["akb067"]; s["zhzf"] = "0.00"; }
                    return ToFile(code.ToUpper(), paid, new[] { "aac001", "yka065", "yka055" }) ?? Rows(paid);
                case "71":
                    DataTable qd = _c.Kept("qd", "ykb053", "yae366", "ykb065", "yka316", "ykb037", "yka054", "ykc179", "yke150", "aka130", "yab003", "state", "date");
                    string no = _c.Next("qd", "QD");
                    DataRow q = qd.Rows.Add(no, Get("yae366"), Get("ykb065"), Get("yka316"), Get("ykb037"), Get("yka054"), Get("ykc179"), Get("yke150"), Get("aka130"), Get("yab003"), "1", Now);
                    return Out(Of(q));
                case "73":
                    DataRow q73 = CentreData.Find(_c.Kept("qd", "ykb053", "state"), "ykb053", Get("ykb053"));
                    if (q73 == null || q73["state"].ToString() != "1") { err = "清算申请不存在：" + Get("ykb053"); return null; }
                    q73["state"] = "0";
                    return Out(Row("ykb053", Get("ykb053")));
                case "74": case "75": case "72": case "72b":
                    _p = ""; // the list's rows are unprefixed (Frm清单管理 reads ykb053, ykb037, ykb065)
                    _both = false;
                    return Rows(_c.Kept("qd", "ykb053", "state", "date").Select("state='1'").Where(r => code != "74" || CentreData.InRange(r["date"].ToString(), Get("begindate"), Get("enddate"))).Select(r =>
                    {
                        var d = Of(r);
                        var sum = Bc.Select().Where(b => b["date"].ToString().Replace("-", "").StartsWith(r["yae366"].ToString())).ToList();
                        d["yka055"] = CentreData.Money(sum.Sum(b => CentreData.Dec(b["total"])));
                        d["yka248"] = CentreData.Money(sum.Sum(b => CentreData.Dec(b["fund"])));
                        d["yka065"] = d["yka062"] = d["yka063"] = "0.00";
                        return d;
                    }));
            }
            err = "不支持的交易：" + code;
            return null;
        }
    }
}
