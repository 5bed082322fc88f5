// Stand-in for SQL Server on this machine: a small TDS server storing data in SQLite. This file: a session's engine
// (runs T-SQL statements on the database's SQLite file), SQL Server types and the functions added to SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

sealed class V { public object Val; public T T; public V(object v, T t) { Val = v; T = t; } }
sealed class Col { public string Name, Tab, Base; public T T; public bool Key, Ident, NotNull; }
sealed class SqlErr : Exception { public int Num; public SqlErr(int n, string m) : base(m) { Num = n; } }
sealed class Ret : Exception { }
sealed class Brk : Exception { public bool Stop; }

sealed class Engine
{
    public string Db; readonly string loginDb;
    SqliteConnection c; Out o; Dictionary<string, V> vars;
    bool noCount, fmtOnly, browse; int tran; long rc, schemaVer = -1; byte[] tranId;
    static long tranSeq;
    public static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTUB_TRACE") == "1";
    Dictionary<string, Dictionary<string, T>> tabs;
    N bulk;

    public Engine(string db) { loginDb = db; Open(db); }
    public void Close() => c?.Close();

    static string File(string db)
    {
        db = db.Trim('[', ']', ' ');
        if (db == "" || db.IndexOfAny(new[] { '/', '\\', ':' }) >= 0 || db.Contains("..")) throw new SqlErr(911, $"Database '{db}' does not exist.");
        return Path.Combine(Program.Data, db.ToLowerInvariant() + ".db");
    }

    void Open(string db)
    {
        bool fresh = Program.Init != null && !db.Equals("master", StringComparison.OrdinalIgnoreCase) && !System.IO.File.Exists(File(db));
        var cn = new SqliteConnection($"Data Source={File(db)};Pooling=False;Default Timeout=30");
        cn.Open();
        Funcs(cn);
        Run(cn, "PRAGMA journal_mode=WAL");
        Run(cn, Views.Replace("%DB%", db.Replace("'", "''")));
        c?.Close(); c = cn; Db = db.Trim('[', ']'); tabs = null;
        // A new database gets the project's scripts (--init folder), in name order.
        if (fresh)
            foreach (var f in Directory.GetFiles(Program.Init, "*.sql").OrderBy(x => x, StringComparer.Ordinal))
                if (!Batch(System.IO.File.ReadAllText(f), null, new Out())) Console.Error.WriteLine("init failed: " + f);
    }

    const string Views = @"CREATE TEMP VIEW sysobjects AS SELECT name COLLATE NOCASE AS name, name COLLATE NOCASE AS id, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype,
  CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type, 0 AS uid, 0 AS parent_obj FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%';
CREATE TEMP VIEW sys_objects AS SELECT name, id AS object_id, type, 1 AS schema_id FROM sysobjects;
CREATE TEMP VIEW sys_tables AS SELECT name, id AS object_id, 1 AS schema_id FROM sysobjects WHERE xtype='U';
CREATE TEMP VIEW sys_views AS SELECT name, id AS object_id, 1 AS schema_id FROM sysobjects WHERE xtype='V';
CREATE TEMP VIEW information_schema_tables AS SELECT '%DB%' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,
  CASE xtype WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM sysobjects;
CREATE TEMP VIEW syscolumns AS SELECT p.name COLLATE NOCASE AS name, m.name COLLATE NOCASE AS id, p.cid + 1 AS colid, p.type AS type
  FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%';
CREATE TEMP VIEW sys_columns AS SELECT name, id AS object_id, colid AS column_id FROM syscolumns;
CREATE TEMP VIEW information_schema_columns AS SELECT '%DB%' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, id AS TABLE_NAME, name AS COLUMN_NAME, colid AS ORDINAL_POSITION,
  lower(CASE WHEN instr(type,'(')>0 THEN substr(type,1,instr(type,'(')-1) ELSE type END) AS DATA_TYPE FROM syscolumns;";

    static void Run(SqliteConnection cn, string sql) { using var cm = cn.CreateCommand(); cm.CommandText = sql; cm.ExecuteNonQuery(); }
    void Run(string sql) => Run(c, sql);

    // Column types of a table or view (null if there is none of that name).
    public Dictionary<string, T> Cols(string name)
    {
        if (tabs == null)
        {
            tabs = new();
            var ts = new List<(string, string)>();
            using (var cm = c.CreateCommand())
            {
                cm.CommandText = "SELECT name, 'main' FROM main.sqlite_master WHERE type IN ('table','view') UNION ALL SELECT name, 'temp' FROM temp.sqlite_master WHERE type IN ('table','view')";
                using var r = cm.ExecuteReader();
                while (r.Read()) ts.Add((r.GetString(0), r.GetString(1)));
            }
            foreach (var (tn, sc) in ts)
                try
                {   // a view over a dropped table fails here: skip it
                    using var cm = c.CreateCommand();
                    cm.CommandText = $"SELECT name, type FROM pragma_table_info({Sql.Lit(tn)}, '{sc}')";
                    using var r = cm.ExecuteReader();
                    var d = tabs[tn.ToLowerInvariant()] = new();
                    while (r.Read()) d[r.GetString(0).ToLowerInvariant()] = T.Parse(r.IsDBNull(1) ? "" : r.GetString(1));
                }
                catch (SqliteException) { }
        }
        return tabs.GetValueOrDefault(name.ToLowerInvariant());
    }

    public T VarT(string v) => vars != null && vars.TryGetValue(v, out var x) ? x.T ?? (x.Val == null ? null : Ty.Infer(x.Val)) : null;

    // Runs a batch; false after an error (sent as an ERROR token).
    public bool Batch(string sql, Dictionary<string, V> v, Out o)
    {
        this.o = o; vars = v ?? new();
        if (Trace) Console.Error.WriteLine("batch: " + sql);
        try { foreach (var s in Sql.Parse(Sql.Lex(sql))) Exec(s); return true; }
        catch (Ret) { return true; }
        catch (Exception x)
        {
            if (Trace) Console.Error.WriteLine(x);
            var (n, m) = Map(x);
            Console.Error.WriteLine($"refused: {m} | {sql.Replace('\n', ' ')}");
            o.Msg(n, m, 16); o.Done(3, 0, 0);
            return false;
        }
    }

    static (int, string) Map(Exception x)
    {
        if (x is SqlErr s) return (s.Num, s.Message);
        if (x is not SqliteException q) return (50000, x.Message);
        var m = Regex.Match(q.Message, "'(.*)'\\.?$", RegexOptions.Singleline) is { Success: true } g ? g.Groups[1].Value : q.Message;
        Match k;
        if ((k = Regex.Match(m, "no such table: (?:\\w+\\.)?(.+)")).Success) return (208, $"Invalid object name '{k.Groups[1].Value}'.");
        if ((k = Regex.Match(m, "no such column: (.+)|has no column named (.+)")).Success) return (207, $"Invalid column name '{k.Groups[1].Value}{k.Groups[2].Value}'.");
        if ((k = Regex.Match(m, "UNIQUE constraint failed: (\\w+)")).Success) return (2627, $"Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo.{k.Groups[1].Value}'.");
        if ((k = Regex.Match(m, "NOT NULL constraint failed: (\\w+)\\.(\\w+)")).Success) return (515, $"Cannot insert the value NULL into column '{k.Groups[2].Value}', table '{k.Groups[1].Value}'; column does not allow nulls.");
        if ((k = Regex.Match(m, "(?:table|view|index) (\\S+) already exists")).Success) return (2714, $"There is already an object named '{k.Groups[1].Value.Trim('"')}' in the database.");
        if ((k = Regex.Match(m, "near \"(.*)\": syntax error")).Success) return (102, $"Incorrect syntax near '{k.Groups[1].Value}'.");
        return (50000, m);
    }

    void Exec(St s)
    {
        switch (s.Kind)
        {
            case 'B': foreach (var b in s.Body) if (b != null) Exec(b); break;
            case 'I': if (Cond(s.L)) { if (s.Then != null) Exec(s.Then); } else if (s.Else != null) Exec(s.Else); break;
            case 'W':
                for (int k = 0; k < 1000000 && Cond(s.L); k++)
                    try { if (s.Then != null) Exec(s.Then); } catch (Brk b) { if (b.Stop) break; }
                break;
            default: Simple(s.L); break;
        }
    }

    bool Cond(List<N> L) => Convert.ToInt64(Eval(L, 0, L.Count, "CASE WHEN {0} THEN 1 ELSE 0 END") ?? 0L) == 1;

    object Eval(List<N> L, int a, int b, string fmt = "{0}")
    {
        var t = new Tr(this, L);
        using var cm = Cmd("SELECT " + string.Format(fmt, t.E(L, a, b)), t);
        var r = cm.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    SqliteCommand Cmd(string sql, Tr t)
    {
        var cm = c.CreateCommand(); cm.CommandText = sql;
        if (Trace) Console.Error.WriteLine("sqlite: " + sql);
        foreach (var v in t.Vars)
            cm.Parameters.AddWithValue(v, (v == "@__rc" ? rc : v == "@__tc" ? tran : vars.TryGetValue(v, out var x) ? x.Val
                : throw new SqlErr(137, $"Must declare the scalar variable \"{v}\".")) ?? DBNull.Value);
        return cm;
    }

    void Count(int cmd) => o.Done(noCount ? 1 : 0x11, cmd, noCount ? 0 : rc);

    void Simple(List<N> L)
    {
        using (var cm = c.CreateCommand())
        {
            cm.CommandText = "PRAGMA schema_version";
            var sv = (long)cm.ExecuteScalar();
            if (sv != schemaVer) { tabs = null; schemaVer = sv; }
        }
        var f = L[0].K == K.Name ? L[0].Low : "";
        switch (f)
        {
            case "select": case "with": Select(L); break;
            case "insert" when L.Count > 2 && L[1].Kw("bulk"): bulk = L[2]; break;
            case "insert": Dml(L, "INSERT" + (L.Count > 1 && L[1].Kw("into") ? "" : " INTO"), 0xC3); break;
            case "update": Dml(L, "UPDATE", 0xC5); break;
            case "delete": Dml(L, "DELETE" + (L.Count > 1 && L[1].Kw("from") ? "" : " FROM"), 0xC4); break;
            case "create": Create(L); break;
            case "drop": Drop(L); break;
            case "alter": Alter(L); break;
            case "truncate":
                Run("DELETE FROM " + Tr.Name(L[^1]));
                try { Run($"DELETE FROM sqlite_sequence WHERE name={Sql.Lit(L[^1].P[^1])}"); } catch (SqliteException) { }
                break;
            case "declare":
                foreach (var it in Sql.Split(L, 1))
                {
                    int k = it.Count > 1 && it[1].Kw("as") ? 2 : 1;
                    if (it.Count > k && it[k].Kw("table", "cursor")) throw new SqlErr(50000, "Table variables and cursors are not supported by this stand-in.");
                    var t = T.Parse(Sql.TypeText(it, ref k));
                    vars[it[0].S] = new V(k < it.Count && it[k].IsOp("=") ? Coerce(Eval(it, k + 1, it.Count), t) : null, t);
                }
                break;
            case "set":
                if (L.Count > 2 && L[1].K == K.Var)
                {
                    if (!vars.TryGetValue(L[1].S, out var x)) throw new SqlErr(137, $"Must declare the scalar variable \"{L[1].S}\".");
                    var op = L[2].S; // = or += -= *= /=
                    var ex = op.Length == 2 ? new List<N> { L[1], new N { K = K.Op, S = op[..1] }, new N { K = K.Group, L = L.Skip(3).ToList() } } : L.Skip(3).ToList();
                    x.Val = Coerce(Eval(ex, 0, ex.Count), x.T);
                }
                else
                {
                    bool on = L[^1].Kw("on");
                    foreach (var n in L.Skip(1))
                        if (n.Kw("nocount")) noCount = on; else if (n.Kw("fmtonly")) fmtOnly = on; else if (n.Kw("no_browsetable")) browse = on;
                }
                break;
            case "use":
                var old = Db; Open(L[1].P[^1]); o.Env(1, Db, old); break;
            case "begin": Begin(o, false); break;
            case "commit": Commit(o, false); break;
            case "rollback": Rollback(o); break;
            case "print": o.Msg(0, Ty.Text(Eval(L, 1, L.Count)), 0, true); break;
            case "raiserror":
                var ra = L.Count > 1 && L[1].K == K.Group ? Sql.Split(L[1].L) : Sql.Split(L, 1);
                throw new SqlErr(50000, Ty.Text(Eval(ra[0], 0, ra[0].Count)));
            case "return": throw new Ret();
            case "break": case "continue": throw new Brk { Stop = f == "break" };
            case "exec": case "execute":
                if (L.Count > 1 && (L[1].K == K.Group || L[1].Kw("sp_executesql")))
                {
                    var e = L[1].K == K.Group ? L[1].L : Sql.Split(L, 2)[0];
                    var sv = vars; vars = new();
                    try { foreach (var s in Sql.Parse(Sql.Lex(Ty.Text(Eval(e, 0, e.Count))))) Exec(s); } finally { vars = sv; }
                    break;
                }
                var pn = L.Skip(1).FirstOrDefault(x => x.K == K.Name)?.Low ?? "";
                if (pn.StartsWith("sp_tablecollations") && Cols(Ty.Text(Eval(L, L.Count - 1, L.Count, "objname({0})"))) is { } tc)
                {   // column collations, asked by SqlBulkCopy
                    var ct = new[] { new T('i'), new T('s', 128), new T('x', 5), new T('s', 128) };
                    o.Result(new[] { "colid", "name", "tds_collation", "collation_name" }.Select((x, i) => new Col { Name = x, T = ct[i] }).ToList(),
                        tc.Select((x, i) => new object[] { i + 1, x.Key, x.Value?.Str == true ? Out.Coll : null, x.Value?.Str == true ? "Chinese_PRC_CI_AS" : null }).ToList(), false);
                    o.Done(0x11, 0xC1, tc.Count);
                    break;
                }
                throw new SqlErr(2812, $"Could not find stored procedure '{pn}'.");
            case "backup": case "restore": Backup(L, f == "backup"); break;
            case "save": case "grant": case "dbcc": case "checkpoint": case "waitfor": break;
            default: throw new SqlErr(102, $"Incorrect syntax near '{(L[0].K == K.Name ? L[0].P[^1] : L[0].S)}'.");
        }
    }

    object Coerce(object v, T t)
    {
        if (v == null || t == null) return v;
        try { return Ty.ToDb(Ty.Conv(t, v)); } catch (SqlErr) { throw; } catch { return v; }
    }

    void Dml(List<N> L, string head, int cmd)
    {
        if (fmtOnly) return;
        var t = new Tr(this, L);
        using var cm = Cmd(head + t.E(L, 1), t);
        rc = cm.ExecuteNonQuery();
        Count(cmd);
    }

    void Select(List<N> L)
    {
        var t = new Tr(this, L);
        var sql = t.E(L, 0, -1, true);
        if (t.Assign != null && t.Assign.Any(x => x != null))
        {   // SELECT @v = expr ...: row by row when the expressions read the variables they set
            bool step = t.Assign.Any(x => x != null && t.Vars.Contains(x));
            rc = 0;
            for (int k = 0; ; k++)
            {
                var (cs, rs) = Query(step ? $"SELECT * FROM ({sql}) LIMIT 1 OFFSET {k}" : sql, t);
                foreach (var r in rs)
                    for (int i = 0; i < cs.Count && i < t.Assign.Count; i++)
                        if (t.Assign[i] != null)
                        {
                            if (!vars.TryGetValue(t.Assign[i], out var x)) throw new SqlErr(137, $"Must declare the scalar variable \"{t.Assign[i]}\".");
                            x.Val = Coerce(Ty.ToDb(r[i]), x.T);
                        }
                rc += rs.Count;
                if (!step || rs.Count == 0) break;
            }
            return;
        }
        var (cols, rows) = Query(sql, t);
        rc = rows.Count;
        if (t.Into != null)
        {
            if (fmtOnly) return;
            var tn = Tr.Name(t.Into);
            Run($"CREATE {(t.Into.P[^1].StartsWith("#") ? "TEMP " : "")}TABLE {tn} (" +
                string.Join(",", cols.Select((x, i) => Sql.Q(x.Name == "" ? "Column" + (i + 1) : x.Name) + " " + x.T.Decl + (x.T.Str ? " COLLATE NOCASE" : ""))) + ")");
            using (var cm = c.CreateCommand())
            {
                cm.CommandText = $"INSERT INTO {tn} VALUES ({string.Join(",", cols.Select((x, i) => "@p" + i))})";
                foreach (var r in rows)
                {
                    cm.Parameters.Clear();
                    for (int i = 0; i < cols.Count; i++) cm.Parameters.AddWithValue("@p" + i, Ty.ToDb(r[i]) ?? DBNull.Value);
                    cm.ExecuteNonQuery();
                }
            }
            Norm(t.Into.P[^1]);
            Count(0xC3);
            return;
        }
        bool br = t.Browse || browse;
        o.Result(cols, fmtOnly ? null : rows, br);
        o.Done(noCount ? 1 : 0x11, 0xC1, rows.Count);
    }

    // Runs a query; columns keep the declared type of their table column, else the type the expression has, else what the values are.
    (List<Col>, List<object[]>) Query(string sql, Tr t)
    {
        using var cm = Cmd(sql, t);
        using var r = cm.ExecuteReader();
        var sch = r.GetSchemaTable(); int n = r.FieldCount;
        var rows = new List<object[]>();
        while (r.Read())
        {
            var a = new object[n];
            for (int i = 0; i < n; i++) a[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(a);
        }
        var cols = new List<Col>();
        for (int i = 0; i < n; i++)
        {
            var s = sch.Rows[i];
            string bt = s["BaseTableName"] as string, bc = s["BaseColumnName"] as string;
            if (string.IsNullOrEmpty(bt) || string.IsNullOrEmpty(bc)) bt = bc = null;
            var col = new Col
            {
                Name = !t.Star && t.Named != null && i < t.Named.Count && !t.Named[i] ? "" : r.GetName(i), Tab = bt, Base = bc,
                Key = s["IsKey"] is true, Ident = s["IsAutoIncrement"] is true
            };
            col.T = (bt != null ? Cols(bt)?.GetValueOrDefault(bc.ToLowerInvariant()) : null)
                ?? (!t.Star && t.Hints != null && i < t.Hints.Count ? t.Hints[i] : null) ?? Ty.Infer(rows, i);
            try { foreach (var a in rows) a[i] = Ty.Conv(col.T, a[i]); }
            catch
            {
                col.T = Ty.Infer(rows, i);
                foreach (var a in rows) a[i] = Ty.Conv(col.T, a[i] is DateTime d ? Ty.Iso(d) : a[i]);
            }
            if (col.T.Str && col.T.N > 0 && rows.Any(a => a[i] is string v && v.Length > col.T.N)) col.T = new T('s', -1);
            col.NotNull = (s["AllowDBNull"] is false || col.Key || col.Ident) && rows.All(a => a[i] != null);
            cols.Add(col);
        }
        return (cols, rows);
    }

    void Create(List<N> L)
    {
        int i = 1; bool uq = false;
        while (i < L.Count && L[i].Kw("unique", "clustered", "nonclustered")) uq |= L[i++].Kw("unique");
        if (i + 1 >= L.Count) throw new SqlErr(102, "Incorrect syntax near 'CREATE'.");
        var what = L[i].Low; var nm = L[i + 1];
        if (what == "table") CreateTable(nm, L[i + 2].L);
        else if (what == "index")
        {
            var t = new Tr(this, L); var tb = L[i + 3];
            Run($"CREATE {(uq ? "UNIQUE " : "")}INDEX IF NOT EXISTS {Sql.Q(tb.P[^1] + "_" + nm.P[^1])} ON {Tr.Name(tb)} ({t.E(L[i + 4].L)})");
        }
        else if (what == "view")
        {
            int k = L.FindIndex(x => x.Kw("as"));
            var t = new Tr(this, L);
            Run($"CREATE VIEW {Tr.Name(nm)} AS {t.E(L, k + 1)}");
        }
        else if (what == "database")
        {
            var p = File(nm.P[^1]);
            if (System.IO.File.Exists(p)) throw new SqlErr(1801, $"Database '{nm.P[^1]}' already exists. Choose a different database name.");
            using var cn = new SqliteConnection($"Data Source={p};Pooling=False"); cn.Open(); Run(cn, "PRAGMA journal_mode=WAL");
        }
        else throw new SqlErr(50000, $"CREATE {what.ToUpperInvariant()} is not supported by this SQL Server stand-in.");
    }

    void CreateTable(N nm, List<N> g)
    {
        var defs = Sql.Split(g); var outp = new List<string>(); string ident = null; int seed = 1;
        var idDef = defs.FirstOrDefault(d => d.Any(x => x.Kw("identity")));
        foreach (var d in defs)
        {
            int k = d[0].Kw("constraint") ? 2 : 0;
            if (d[k].Kw("primary", "unique"))
            {
                var cols = Sql.Split(d.First(x => x.K == K.Group).L).Select(x => x[0].P[^1]).ToList();
                if (idDef != null && d[k].Kw("primary") && cols.Count == 1 && cols[0].Equals(idDef[0].P[^1], StringComparison.OrdinalIgnoreCase)) continue;
                outp.Add((d[k].Kw("primary") && idDef == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(",", cols.Select(Sql.Q)) + ")");
                continue;
            }
            if (d[k].Kw("foreign", "check", "index")) continue;
            outp.Add(ColDef(d, idDef != null, false, ref seed));
            if (d == idDef) ident = d[0].P[^1];
        }
        bool tmp = nm.P[^1].StartsWith("#");
        Run($"CREATE {(tmp ? "TEMP " : "")}TABLE {Tr.Name(nm)} ({string.Join(", ", outp)})");
        if (ident != null && seed != 1) Run($"INSERT INTO {(tmp ? "temp." : "")}sqlite_sequence (name, seq) VALUES ({Sql.Lit(nm.P[^1])}, {seed - 1})");
        Norm(nm.P[^1]);
    }

    // A column definition in SQLite terms: the declared type is kept; identity becomes INTEGER PRIMARY KEY AUTOINCREMENT.
    string ColDef(List<N> d, bool hasIdent, bool add, ref int seed)
    {
        var name = Sql.Q(d[0].P[^1]);
        if (d.Count > 1 && d[1].Kw("as")) return name;
        int k = 1; var decl = Sql.TypeText(d, ref k) ?? ""; var t = T.Parse(decl);
        bool ident = false, pk = false, nn = false; string def = null, uq = "";
        var tr = new Tr(this, d);
        for (; k < d.Count; k++)
        {
            var n = d[k];
            if (n.Kw("identity"))
            {
                ident = true;
                if (k + 1 < d.Count && d[k + 1].K == K.Group) { var a = Sql.Split(d[++k].L); if (a.Count > 0 && a[0].Count > 0) int.TryParse(a[0][^1].S, out seed); }
            }
            else if (n.Kw("primary")) { pk = true; k++; }
            else if (n.Kw("not")) { nn = true; k++; }
            else if (n.Kw("default") && k + 1 < d.Count)
            {
                int s = ++k;
                if (d[k].K == K.Op && k + 1 < d.Count) k++;
                if (d[k].K == K.Name && k + 1 < d.Count && d[k + 1].K == K.Group) k++;
                var lit = d[s];
                while (lit.K == K.Group && lit.L.Count == 1) lit = lit.L[0];
                def = add ? (lit.K == K.Str || lit.K == K.Num ? tr.E(new List<N> { lit }) : null) : "(" + tr.E(d, s, k + 1) + ")";
            }
            else if (n.Kw("constraint", "collate") || n.Kw("check") && k + 1 < d.Count) k++;
            else if (n.Kw("unique")) uq = " UNIQUE";
            else if (n.Kw("references")) break;
        }
        if (ident && !add) return name + " INTEGER PRIMARY KEY AUTOINCREMENT";
        return name + " " + decl + (pk && !add ? hasIdent ? " UNIQUE" : " PRIMARY KEY" : "") + (nn && (!add || def != null) ? " NOT NULL" : "")
            + (def != null ? " DEFAULT " + def : "") + (t?.Str == true ? " COLLATE NOCASE" : "") + (add ? "" : uq);
    }

    // Triggers that keep decimal values rounded to their scale and datetime values in one text form.
    void Norm(string table)
    {
        tabs = null;
        var cols = Cols(table); if (cols == null) return;
        bool tmp = table.StartsWith("#"); var qt = Sql.Q(table);
        var set = string.Join(",", cols.Where(x => x.Value != null && (x.Value.K == 'd' || x.Value.K == 'b' || x.Value.Date)).Select(x =>
        {
            var q = Sql.Q(x.Key);
            return q + "=" + (x.Value.K == 'd' ? $"round({q},{x.Value.S})" : x.Value.K == 'b' ? $"CASE WHEN {q} IS NULL THEN NULL WHEN lower({q}) IN ('true','false') THEN lower({q})='true' ELSE {q}<>0 END" : $"todt({q})");
        }));
        foreach (var w in new[] { "INSERT", "UPDATE" })
        {
            var tn = Sql.Q(table + "__norm_" + w.ToLowerInvariant());
            Run($"DROP TRIGGER IF EXISTS {tn}");
            if (set != "") Run($"CREATE {(tmp ? "TEMP " : "")}TRIGGER {tn} AFTER {w} ON {qt} BEGIN UPDATE {qt} SET {set} WHERE rowid=NEW.rowid; END");
        }
    }

    void Drop(List<N> L)
    {
        var what = L[1].Low; int i = 2;
        bool ifx = i + 1 < L.Count && L[i].Kw("if") && L[i + 1].Kw("exists");
        if (ifx) i += 2;
        foreach (var it in Sql.Split(L, i))
        {
            var n = it[0];
            if (what == "table" || what == "view") Run($"DROP {what.ToUpperInvariant()} {(ifx ? "IF EXISTS " : "")}{Tr.Name(n)}");
            else if (what == "index")
                Run($"DROP INDEX IF EXISTS {Sql.Q(n.P.Length > 1 ? n.P[^2] + "_" + n.P[^1] : (it.Count > 2 ? it[2].P[^1] : "") + "_" + n.P[^1])}");
            else if (what == "database")
            {
                var p = File(n.P[^1]);
                if (!System.IO.File.Exists(p)) { if (ifx) continue; throw new SqlErr(3701, $"Cannot drop the database '{n.P[^1]}', because it does not exist or you do not have permission."); }
                if (Db.Equals(n.P[^1], StringComparison.OrdinalIgnoreCase)) Open("master");
                foreach (var x in new[] { "", "-wal", "-shm" }) System.IO.File.Delete(p + x);
            }
        }
        tabs = null;
    }

    void Alter(List<N> L)
    {
        if (!L[1].Kw("table")) return;
        var tb = L[2]; int i = 3;
        if (i < L.Count && L[i].Kw("with")) i += 2;
        if (i < L.Count && L[i].Kw("add"))
            foreach (var d in Sql.Split(L, i + 1))
            {
                if (d[0].Kw("constraint", "primary", "unique", "foreign", "check", "default")) continue;
                int seed = 1;
                Run($"ALTER TABLE {Tr.Name(tb)} ADD COLUMN {ColDef(d, false, true, ref seed)}");
            }
        else if (i < L.Count && L[i].Kw("drop") && !L[i + 1].Kw("constraint"))
            foreach (var d in Sql.Split(L, L[i + 1].Kw("column") ? i + 2 : i + 1))
                Run($"ALTER TABLE {Tr.Name(tb)} DROP COLUMN {Tr.Name(d[0])}");
        Norm(tb.P[^1]);
    }

    // BACKUP DATABASE x TO DISK='path' / RESTORE DATABASE x FROM DISK='path': copies through SQLite's backup API.
    void Backup(List<N> L, bool bk)
    {
        if (!L[1].Kw("database")) return;
        int k = L.FindIndex(x => x.Kw("disk"));
        if (k < 0 || k + 2 >= L.Count) throw new SqlErr(102, "Incorrect syntax near 'DISK'.");
        var path = Ty.Text(Eval(L, k + 2, k + 3)).Replace('\\', '/');
        if (path.Length > 1 && path[1] == ':') path = path[2..].TrimStart('/');
        if (!Path.IsPathRooted(path)) path = Path.Combine(Program.Data, path);
        var db = L[2].P[^1];
        bool cur = db.Equals(Db, StringComparison.OrdinalIgnoreCase);
        using var other = cur ? null : new SqliteConnection($"Data Source={File(db)};Pooling=False");
        other?.Open();
        if (bk)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.Delete(path);
            using var dst = new SqliteConnection($"Data Source={path};Pooling=False"); dst.Open();
            (other ?? c).BackupDatabase(dst);
            Run(dst, "PRAGMA journal_mode=DELETE");
        }
        else
        {
            if (!System.IO.File.Exists(path)) throw new SqlErr(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
            using var src = new SqliteConnection($"Data Source={path};Mode=ReadOnly;Pooling=False"); src.Open();
            src.BackupDatabase(other ?? c);
            tabs = null;
        }
    }

    // Rows of a bulk load into the table named by the last "insert bulk".
    public void Bulk(List<string> names, List<object[]> rows, Out o)
    {
        this.o = o;
        try
        {
            if (bulk == null) throw new SqlErr(4861, "No INSERT BULK statement before the bulk load.");
            using var cm = c.CreateCommand();
            cm.CommandText = $"INSERT INTO {Tr.Name(bulk)} ({string.Join(",", names.Select(Sql.Q))}) VALUES ({string.Join(",", names.Select((x, i) => "@p" + i))})";
            foreach (var r in rows)
            {
                cm.Parameters.Clear();
                for (int i = 0; i < r.Length; i++) cm.Parameters.AddWithValue("@p" + i, r[i] ?? DBNull.Value);
                cm.ExecuteNonQuery();
            }
            rc = rows.Count; o.Done(0x10, 0, rc);
        }
        catch (Exception x) { var (n, m) = Map(x); o.Msg(n, m, 16); o.Done(2, 0, 0); }
        bulk = null;
    }

    public void Begin(Out o, bool tm)
    {
        if (tran++ > 0) return;
        Run("BEGIN IMMEDIATE");
        tranId = BitConverter.GetBytes(Interlocked.Increment(ref tranSeq));
        o.EnvB(8, tranId, new byte[0]);
    }

    public void Commit(Out o, bool tm)
    {
        if (tran == 0) { if (tm) return; throw new SqlErr(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION."); }
        if (tm) tran = 1;
        if (--tran > 0) return;
        Run("COMMIT");
        o.EnvB(9, new byte[0], tranId);
    }

    public void Rollback(Out o)
    {
        if (tran == 0) return;
        tran = 0;
        Run("ROLLBACK");
        o.EnvB(10, new byte[0], tranId);
    }

    public void Reset(bool keepTran, Out o)
    {
        if (!keepTran && tran > 0) { tran = 0; Run("ROLLBACK"); }
        if (!Db.Equals(loginDb, StringComparison.OrdinalIgnoreCase)) Open(loginDb);
        noCount = fmtOnly = browse = false;
    }

    static void Funcs(SqliteConnection c)
    {
        static bool Nul(object x) => x == null || x is DBNull;
        c.CreateFunction("getdate", () => Ty.Iso(DateTime.Now));
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
        c.CreateFunction<object, object, object>("right", (s, n) => Nul(s) || Nul(n) ? null : Ty.Text(s) is var t && t.Length > Ty.L(n) ? t[^(int)Math.Max(0, Ty.L(n))..] : t);
        c.CreateFunction<object, object, object>("charindex", (a, s) => CharIndex(a, s, 1L));
        c.CreateFunction<object, object, object, object>("charindex", CharIndex);
        c.CreateFunction<object, object, object, object>("dateadd", (p, n, d) => Nul(n) || Nul(d) ? null : Ty.Iso(Ty.Add(Ty.Part(p), Ty.L(n), Ty.Dt(d))));
        c.CreateFunction<object, object, object, object>("datediff", (p, a, b) => Nul(a) || Nul(b) ? null : Ty.Diff(Ty.Part(p), Ty.Dt(a), Ty.Dt(b)));
        c.CreateFunction<object, object, object>("datepart", (p, d) => Nul(d) ? null : Ty.DPart(Ty.Part(p), Ty.Dt(d)));
        c.CreateFunction<object, object, object>("datename", (p, d) => Nul(d) ? null : Ty.Part(p) switch
        {
            'M' => Ty.Dt(d).ToString("MMMM", CultureInfo.InvariantCulture), 'W' => Ty.Dt(d).DayOfWeek.ToString(), var x => Ty.DPart(x, Ty.Dt(d)).ToString()
        });
        c.CreateFunction<object, object>("todt", x => Nul(x) ? null : Ty.Iso(Ty.Dt(x)));
        c.CreateFunction<object, object, object>("todt", (x, s) => Nul(x) ? null : Ty.Iso(Ty.Dt(x, Nul(s) ? -1 : (int)Ty.L(s))));
        c.CreateFunction<object, object, object>("fmtdate", (x, s) => Nul(x) ? null : Ty.Fmt(x, Nul(s) ? -1 : (int)Ty.L(s)));
        c.CreateFunction<object, object>("objname", x => Nul(x) ? null : Sql.Lex(Ty.Text(x)).LastOrDefault(n => n.K == K.Name)?.P[^1]);
        c.CreateFunction<object, object>("db_id", x => Nul(x) || !System.IO.File.Exists(File(Ty.Text(x))) ? null : 1L);
        c.CreateFunction<object, object, object>("replicate", (s, n) => Nul(s) || Nul(n) ? null : string.Concat(Enumerable.Repeat(Ty.Text(s), (int)Math.Max(0, Ty.L(n)))));
        c.CreateFunction<object, object>("space", n => Nul(n) ? null : new string(' ', (int)Math.Max(0, Ty.L(n))));
        c.CreateFunction<object, object>("isnumeric", x => !Nul(x) && double.TryParse(Ty.Text(x), NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1L : 0L);
        c.CreateFunction<object, object>("str", x => Str(x, 10L, 0L));
        c.CreateFunction<object, object, object>("str", (x, n) => Str(x, n, 0L));
        c.CreateFunction<object, object, object, object>("str", Str);
        c.CreateFunction<object, object>("ceiling", x => Nul(x) ? null : x is long ? x : Math.Ceiling(Ty.D(x)));
        c.CreateFunction<object, object>("floor", x => Nul(x) ? null : x is long ? x : Math.Floor(Ty.D(x)));
    }

    static object Str(object x, object n, object d)
    {
        if (x == null || x is DBNull) return null;
        var r = Math.Round(Ty.D(x), (int)Ty.L(d), MidpointRounding.AwayFromZero).ToString("F" + Ty.L(d), CultureInfo.InvariantCulture);
        return r.Length > Ty.L(n) ? new string('*', (int)Ty.L(n)) : r.PadLeft((int)Ty.L(n));
    }

    static object CharIndex(object a, object s, object st)
    {
        if (a == null || s == null || a is DBNull || s is DBNull) return null;
        var t = Ty.Text(s); int k = (int)Math.Clamp(Ty.L(st ?? 1L) - 1, 0, t.Length);
        return (long)t.IndexOf(Ty.Text(a), k, StringComparison.OrdinalIgnoreCase) + 1;
    }
}

// A SQL Server type: K = i int, l bigint, h smallint, y tinyint, b bit, d decimal(38,S), f float, r real,
// s nvarchar(N, -1 = max), D datetime, S smalldatetime, x varbinary(N, -1 = max).
sealed class T
{
    public char K; public int N, P, S;
    public T(char k, int n = 0, int p = 0, int s = 0) { K = k; N = n; P = p; S = s; }
    public bool Str => K == 's';
    public bool Date => K == 'D' || K == 'S';

    public static T Parse(string d)
    {
        if (string.IsNullOrEmpty(d)) return null;
        d = d.ToLowerInvariant(); int p = d.IndexOf('(');
        var nm = (p < 0 ? d : d[..p]).Trim();
        var a = p < 0 ? new string[0] : d[(p + 1)..].TrimEnd(')').Split(',');
        int A(int k, int def) => k < a.Length && int.TryParse(a[k].Trim(), out var v) ? v : a.Length > k && a[k].Trim() == "max" ? -1 : def;
        switch (nm)
        {
            case "int": case "integer": return new T('i');
            case "bigint": return new T('l');
            case "smallint": return new T('h');
            case "tinyint": return new T('y');
            case "bit": return new T('b');
            case "decimal": case "numeric": case "dec": return new T('d', 0, 38, A(1, 0));
            case "money": return new T('d', 0, 38, 4);
            case "smallmoney": return new T('d', 0, 38, 4);
            case "float": return A(0, 53) <= 24 ? new T('r') : new T('f');
            case "real": return new T('r');
            case "char": case "varchar": case "nchar": case "nvarchar": case "character": return new T('s', A(0, 30));
            case "text": case "ntext": case "xml": return new T('s', -1);
            case "sysname": return new T('s', 128);
            case "uniqueidentifier": return new T('s', 36);
            case "datetime": case "datetime2": case "date": case "datetimeoffset": return new T('D');
            case "smalldatetime": return new T('S');
            case "time": return new T('s', 16);
            case "binary": case "varbinary": return new T('x', A(0, 30));
            case "image": case "blob": case "timestamp": case "rowversion": return new T('x', -1);
        }
        return null;
    }

    public string Decl => K switch
    {
        'i' => "int", 'l' => "bigint", 'h' => "smallint", 'y' => "tinyint", 'b' => "bit", 'd' => $"decimal(38,{S})", 'f' => "float", 'r' => "real",
        'D' => "datetime", 'S' => "smalldatetime", 'x' => N > 0 ? $"varbinary({N})" : "varbinary(max)", _ => N > 0 ? $"nvarchar({N})" : "nvarchar(max)"
    };
}

// Conversions between SQLite values, .NET values and SQL Server types; date helpers.
static class Ty
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly Regex DtRx = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d{1,3})?$");

    // datetime as stored: rounded to SQL Server's 1/300 s, text 'yyyy-MM-dd HH:mm:ss.fff'
    public static string Iso(DateTime d)
    {
        double ms = Math.Round(Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3) / 0.3);
        return d.Date.AddMilliseconds(ms).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    }

    public static object ToDb(object v) => v switch
    {
        null or DBNull => null, DateTime d => Iso(d), bool b => b ? 1L : 0L, decimal m => (double)m, float f => (double)f,
        double or long or string or byte[] => v, Guid g => g.ToString().ToUpperInvariant(),
        int or short or byte or sbyte or ushort or uint => Convert.ToInt64(v), _ => Convert.ToString(v, Inv)
    };

    public static string Text(object v) => v switch
    {
        null or DBNull => null, string s => s, double d => d.ToString(Inv), byte[] b => Encoding.UTF8.GetString(b),
        DateTime t => Iso(t), _ => Convert.ToString(v, Inv)
    };

    public static long L(object v) => v switch
    {
        long l => l, double d => (long)Math.Truncate(d), bool b => b ? 1 : 0,
        string s => long.TryParse(s.Trim(), out var l) ? l : bool.TryParse(s, out var b) ? (b ? 1 : 0) : (long)Math.Truncate(double.Parse(s, NumberStyles.Float, Inv)),
        _ => Convert.ToInt64(v, Inv)
    };
    public static double D(object v) => v is string s ? double.Parse(s, NumberStyles.Float, Inv) : Convert.ToDouble(v, Inv);
    static decimal M(object v) => v switch { double d => (decimal)d, string s => decimal.Parse(s, NumberStyles.Float, Inv), _ => Convert.ToDecimal(v, Inv) };

    // A SQLite value as a .NET value of type t (throws if it does not fit).
    public static object Conv(T t, object v)
    {
        if (v == null || v is DBNull) return null;
        switch (t.K)
        {
            case 'i': return checked((int)L(v));
            case 'l': return L(v);
            case 'h': return checked((short)L(v));
            case 'y': return checked((byte)L(v));
            case 'b': return L(v) != 0;
            case 'd': return Math.Round(M(v), Math.Min(t.S, 28));
            case 'f': return D(v);
            case 'r': return (float)D(v);
            case 'D': case 'S': return Dt(v);
            case 'x': return v as byte[] ?? Encoding.UTF8.GetBytes(Text(v));
            default: return Text(v);
        }
    }

    public static T Infer(object v) => v switch
    {
        long l => l >= int.MinValue && l <= int.MaxValue ? new T('i') : new T('l'), int => new T('i'), double or decimal => new T('f'),
        byte[] => new T('x', -1), string s => DtRx.IsMatch(s) ? new T('D') : new T('s', 4000), DateTime => new T('D'), bool => new T('b'), _ => new T('s', 4000)
    };

    public static T Infer(List<object[]> rows, int i)
    {
        T r = null;
        foreach (var row in rows)
        {
            if (row[i] == null) continue;
            var t = Infer(row[i]);
            if (r == null || r.K == t.K) r ??= t;
            else if ("il".Contains(r.K) && "ilf".Contains(t.K)) r = t.K == 'f' || r.K == 'i' ? t : r;
            else if (!(r.K == 'f' && "il".Contains(t.K))) return new T('s', 4000);
        }
        return r ?? new T('i');
    }

    static readonly Dictionary<int, string> Fmts = new()
    {
        [0] = "MMM d yyyy h:mmtt", [100] = "MMM d yyyy h:mmtt", [1] = "MM/dd/yy", [101] = "MM/dd/yyyy", [2] = "yy.MM.dd", [102] = "yyyy.MM.dd",
        [3] = "dd/MM/yy", [103] = "dd/MM/yyyy", [4] = "dd.MM.yy", [104] = "dd.MM.yyyy", [5] = "dd-MM-yy", [105] = "dd-MM-yyyy",
        [8] = "HH:mm:ss", [108] = "HH:mm:ss", [10] = "MM-dd-yy", [110] = "MM-dd-yyyy", [11] = "yy/MM/dd", [111] = "yyyy/MM/dd",
        [12] = "yyMMdd", [112] = "yyyyMMdd", [114] = "HH:mm:ss:fff", [20] = "yyyy-MM-dd HH:mm:ss", [120] = "yyyy-MM-dd HH:mm:ss",
        [21] = "yyyy-MM-dd HH:mm:ss.fff", [121] = "yyyy-MM-dd HH:mm:ss.fff", [23] = "yyyy-MM-dd", [126] = "yyyy-MM-ddTHH:mm:ss.fff"
    };

    public static DateTime Dt(object v, int style = -1)
    {
        if (v is DateTime d) return d;
        if (v is long l && l > 17530000 && l < 99991232) return DateTime.ParseExact(l.ToString(), "yyyyMMdd", Inv); // yyyyMMdd text stored as a number
        if (v is long or double) return new DateTime(1900, 1, 1).AddDays(D(v));
        var s = Text(v).Trim();
        if (s == "") return new DateTime(1900, 1, 1);
        if (style >= 0 && Fmts.TryGetValue(style, out var f) && DateTime.TryParseExact(s, f, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
        if (s.Length == 8 && DateTime.TryParseExact(s, "yyyyMMdd", Inv, 0, out d)) return d;
        if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
        throw new SqlErr(241, "Conversion failed when converting date and/or time from character string.");
    }

    // CONVERT(varchar, x, style): dates in the style's form; anything else as text.
    public static string Fmt(object x, int style)
    {
        if (style < 0 || !Fmts.TryGetValue(style, out var f) || x is long or double or byte[]) return Text(x);
        var s = Text(x);
        if (!DtRx.IsMatch(s) && !DateTime.TryParse(s, Inv, DateTimeStyles.None, out _)) return s;
        return Dt(x).ToString(f, Inv);
    }

    public static char Part(object p) => (Text(p) ?? "").ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => 'y', "quarter" or "qq" or "q" => 'q', "month" or "mm" or "m" => 'M', "dayofyear" or "dy" or "y" => 'Y',
        "day" or "dd" or "d" => 'd', "week" or "wk" or "ww" => 'w', "weekday" or "dw" or "w" => 'W', "hour" or "hh" => 'h',
        "minute" or "mi" or "n" => 'n', "second" or "ss" or "s" => 's', "millisecond" or "ms" => 'f',
        var x => throw new SqlErr(155, $"'{x}' is not a recognized datepart option.")
    };

    public static DateTime Add(char p, long n, DateTime d) => p switch
    {
        'y' => d.AddYears((int)n), 'q' => d.AddMonths(3 * (int)n), 'M' => d.AddMonths((int)n), 'w' => d.AddDays(7 * n), 'h' => d.AddHours(n),
        'n' => d.AddMinutes(n), 's' => d.AddSeconds(n), 'f' => d.AddMilliseconds(n), _ => d.AddDays(n)
    };

    public static long Diff(char p, DateTime a, DateTime b) => p switch
    {
        'y' => b.Year - a.Year,
        'q' => b.Year * 4 + (b.Month - 1) / 3 - a.Year * 4 - (a.Month - 1) / 3,
        'M' => b.Year * 12 + b.Month - a.Year * 12 - a.Month,
        'w' => (b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7,
        'h' => b.Ticks / TimeSpan.TicksPerHour - a.Ticks / TimeSpan.TicksPerHour,
        'n' => b.Ticks / TimeSpan.TicksPerMinute - a.Ticks / TimeSpan.TicksPerMinute,
        's' => b.Ticks / TimeSpan.TicksPerSecond - a.Ticks / TimeSpan.TicksPerSecond,
        'f' => b.Ticks / TimeSpan.TicksPerMillisecond - a.Ticks / TimeSpan.TicksPerMillisecond,
        _ => (b.Date - a.Date).Days
    };

    public static long DPart(char p, DateTime d) => p switch
    {
        'y' => d.Year, 'q' => (d.Month - 1) / 3 + 1, 'M' => d.Month, 'Y' => d.DayOfYear, 'd' => d.Day,
        'w' => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1, 'W' => (int)d.DayOfWeek + 1,
        'h' => d.Hour, 'n' => d.Minute, 's' => d.Second, _ => d.Millisecond
    };
}
