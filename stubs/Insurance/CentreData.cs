// Part of the insurance centres' replacements (stubs/Insurance): the data of a centre that runs inside the program (the
// web-service proxies and COM clients that the code names but no file holds) or in ZnCentres.exe. Each has a folder
// centres/<centre> beside the program: settings.ini (key=value: rates, codes, layouts), data files (tab-separated, the
// first line names the columns: insured persons, catalogues, accredited units) and store.xml, what the centre keeps of
// what it is sent (registrations, uploaded details, settlements; in the host's data folder when StoreRoot is set).
// Every client of one centre in a process shares what is read; a file changed or removed on disk is read again.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Zn.Insurance
{
    internal class CentreData
    {
        private static readonly Dictionary<string, KeyValuePair<DateTime, object>> Cache = new Dictionary<string, KeyValuePair<DateTime, object>>();
        private readonly string _dir, _store;

        /// <summary>Where a host keeps the centres' stores (a folder of each centre in it); null: beside the data.</summary>
        public static string StoreRoot;

        public CentreData(string centre)
        {
            _dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "centres", centre);
            _store = StoreRoot == null ? _dir : Path.Combine(StoreRoot, centre);
        }

        /// <summary>What a file of the centre holds, read again only when the file changed.</summary>
        private T Load<T>(string name, Func<string, T> read)
        {
            string file = Path.Combine(name == "store.xml" ? _store : _dir, name);
            DateTime stamp = File.Exists(file) ? File.GetLastWriteTimeUtc(file) : DateTime.MinValue;
            lock (Cache)
            {
                if (!Cache.TryGetValue(file, out var c) || c.Key != stamp)
                    Cache[file] = c = new KeyValuePair<DateTime, object>(stamp, read(stamp == DateTime.MinValue ? null : file));
                return (T)c.Value;
            }
        }

        private Dictionary<string, string> Settings => Load("settings.ini", f =>
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in f == null ? new string[0] : File.ReadAllLines(f, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (i > 0 && !line.StartsWith("#")) d[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            return d;
        });

        public string Setting(string key, string def = "") => Settings.TryGetValue(key, out string v) ? v : def;

        public decimal Rate(string key) => Dec(Setting(key, "0"));

        /// <summary>A data file of the centre; a missing file is an empty table.</summary>
        public DataTable Data(string name) => Load(name + ".tsv", f =>
        {
            var dt = new DataTable(name);
            string[] lines = f == null ? new string[0] : File.ReadAllLines(f, Encoding.UTF8).Where(l => l.Length > 0 && !l.StartsWith("#")).ToArray();
            foreach (string c in lines.Length > 0 ? lines[0].Split('\t') : new string[0]) dt.Columns.Add(c);
            foreach (string l in lines.Skip(1)) dt.Rows.Add(l.Split('\t').Take(dt.Columns.Count).ToArray());
            return dt;
        });

        private DataSet Store => Load("store.xml", f =>
        {
            var ds = new DataSet("store");
            if (f != null) ds.ReadXml(f, XmlReadMode.ReadSchema);
            return ds;
        });

        /// <summary>The first row whose column equals the value (case-insensitive), or null.</summary>
        public static DataRow Find(DataTable dt, string column, string value) =>
            dt.Columns.Contains(column) ? dt.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(r[column].ToString(), value ?? "", StringComparison.OrdinalIgnoreCase)) : null;

        /// <summary>A table the centre keeps, with the given columns (all text).</summary>
        public DataTable Kept(string name, params string[] columns)
        {
            DataTable dt = Store.Tables[name] ?? Store.Tables.Add(name);
            foreach (string c in columns)
                if (!dt.Columns.Contains(c)) dt.Columns.Add(c);
            return dt;
        }

        /// <summary>The next serial number of a kind, prefixed with the date.</summary>
        public string Next(string kind, string prefix)
        {
            DataTable s = Kept("serials", "kind", "n");
            DataRow r = Find(s, "kind", kind) ?? s.Rows.Add(kind, "0");
            r["n"] = (int.Parse(r["n"].ToString()) + 1).ToString();
            return prefix + DateTime.Now.ToString("yyMMdd") + r["n"].ToString().PadLeft(4, '0');
        }

        /// <summary>A copy of what the centre keeps (to put back when a transaction is cancelled).</summary>
        public DataSet Snapshot() => Store.Copy();

        public void Restore(DataSet copy)
        {
            Store.Clear();
            Store.Merge(copy);
            Save();
        }

        public void Save()
        {
            Directory.CreateDirectory(_store);
            string file = Path.Combine(_store, "store.xml");
            lock (Cache)
            {
                DataSet ds = Store;
                ds.WriteXml(file, XmlWriteMode.WriteSchema);
                Cache[file] = new KeyValuePair<DateTime, object>(File.GetLastWriteTimeUtc(file), ds);
            }
        }

        public static decimal Dec(object o) =>
            decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;

        /// <summary>Compensation by the centre's rates: the covered amount above the deductible, at the ratio, within what
        /// is left of the year's cap.</summary>
        public static decimal Compensate(decimal covered, decimal deductible, decimal ratio, decimal capLeft) =>
            Math.Round(Math.Max(0m, Math.Min((covered - deductible) * ratio, capLeft)), 2);

        /// <summary>Whether a date falls in a range of two dates as the client writes them (its date pickers' text).</summary>
        public static bool InRange(string date, string from, string to)
        {
            DateTime? Day(string t) => DateTime.TryParse(t, out DateTime d) || DateTime.TryParse(t, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d.Date : (DateTime?)null;
            DateTime? d0 = Day(date), a = Day(from), b = Day(to);
            return d0 != null && (a == null || d0 >= a) && (b == null || d0 <= b);
        }

        public static string Money(decimal d) => Math.Round(d, 2).ToString("0.00", CultureInfo.InvariantCulture);
    }
}
