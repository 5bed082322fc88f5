// Part of the insurance centres' replacement (ZnCentres.exe, see CentreHost.cs): the centres' own store. Each table is a
// tab-separated file in the data folder (first line the columns); a table not yet there starts from the file of that
// name shipped in centres/ beside the program (the centres' own data: insured persons, catalogues, rates).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Zn.Insurance
{
    public class Table
    {
        private readonly string _path;
        public readonly List<string> Cols = new List<string>();
        public readonly List<Dictionary<string, string>> Rows = new List<Dictionary<string, string>>();

        public Table(string path, string seed)
        {
            _path = path;
            string from = File.Exists(path) ? path : seed;
            if (!File.Exists(from)) return;
            string[] lines = File.ReadAllLines(from, Encoding.UTF8);
            if (lines.Length == 0) return;
            Cols.AddRange(lines[0].Split('\t'));
            foreach (string l in lines.Skip(1).Where(l => l.Length > 0))
            {
                string[] v = l.Split('\t');
                var r = new Dictionary<string, string>();
                for (int i = 0; i < Cols.Count; i++) r[Cols[i]] = i < v.Length ? Unescape(v[i]) : "";
                Rows.Add(r);
            }
        }

        public IEnumerable<Dictionary<string, string>> Where(string col, string value) => Rows.Where(r => r.TryGetValue(col, out string v) && v == value);

        public Dictionary<string, string> Find(string col, string value) => Where(col, value).FirstOrDefault();

        /// <summary>Adds a row (name, value pairs; new columns join the table) and saves the table.</summary>
        public Dictionary<string, string> Add(params string[] nv)
        {
            var r = new Dictionary<string, string>();
            for (int i = 0; i + 1 < nv.Length; i += 2) r[nv[i]] = nv[i + 1] ?? "";
            Rows.Add(r);
            Save();
            return r;
        }

        public void Save()
        {
            foreach (string c in Rows.SelectMany(r => r.Keys)) if (!Cols.Contains(c)) Cols.Add(c);
            var sb = new StringBuilder(string.Join("\t", Cols)).Append('\n');
            foreach (var r in Rows) sb.Append(string.Join("\t", Cols.Select(c => Escape(r.TryGetValue(c, out string v) ? v : "")))).Append('\n');
            File.WriteAllText(_path, sb.ToString(), new UTF8Encoding(false));
        }

        private static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "");

        private static string Unescape(string s) => s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\");
    }

    public static class Store
    {
        public static readonly object Lock = new object();
        private static string _data, _seed;
        private static readonly Dictionary<string, Table> Tables = new Dictionary<string, Table>();
        private static Dictionary<string, string> _settings;

        public static void Open(string data, string seed)
        {
            Directory.CreateDirectory(data);
            _data = data;
            _seed = seed;
        }

        public static Table T(string name)
        {
            if (!Tables.TryGetValue(name, out Table t))
                Tables[name] = t = new Table(Path.Combine(_data, name + ".tsv"), Path.Combine(_seed, name + ".tsv"));
            return t;
        }

        /// <summary>A setting of the centres (settings.ini: rates, limits): key=value.</summary>
        public static string Setting(string key)
        {
            if (_settings == null)
            {
                _settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string f = File.Exists(Path.Combine(_data, "settings.ini")) ? Path.Combine(_data, "settings.ini") : Path.Combine(_seed, "settings.ini");
                if (File.Exists(f))
                    foreach (string l in File.ReadAllLines(f, Encoding.UTF8))
                        if (l.IndexOf('=') > 0 && !l.StartsWith(";")) _settings[l.Substring(0, l.IndexOf('=')).Trim()] = l.Substring(l.IndexOf('=') + 1).Trim();
            }
            return _settings.TryGetValue(key, out string v) ? v : "";
        }

        public static decimal Rate(string key) => Dec(Setting(key));

        public static decimal Dec(string s) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;

        public static string Money(decimal d) => Math.Round(d, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);

        /// <summary>The next number of a series (prefix + date + sequence), kept in the store.</summary>
        public static string NextNo(string series)
        {
            Table t = T("numbers");
            var r = t.Find("series", series) ?? t.Add("series", series, "last", "0");
            r["last"] = (int.Parse(r["last"]) + 1).ToString();
            t.Save();
            return series + DateTime.Now.ToString("yyyyMMdd") + r["last"].PadLeft(4, '0');
        }

        /// <summary>The next number of a series without its prefix: digits only (date + sequence).</summary>
        public static string NextDigits(string series) => NextNo(series).Substring(series.Length);
    }
}
