// Stand-in for SQL Server on this machine: a small TDS server storing data in SQLite. This file: T-SQL lexer, statement
// parser and the translation of T-SQL expressions and queries into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

enum K { Name, Str, Num, Var, Op, Comma, Semi, Hex, Group }

// A token, or a parenthesised group of nodes. Names keep their dotted parts without brackets.
sealed class N
{
    public K K; public string S; public string[] P; public bool Q; public List<N> L;
    public bool Kw(params string[] w) => K == K.Name && !Q && P.Length == 1 && w.Any(x => x.Equals(P[0], StringComparison.OrdinalIgnoreCase));
    public string Low => K == K.Name ? P[^1].ToLowerInvariant() : S;
    public bool IsOp(string o) => K == K.Op && S == o;
}

// A statement: simple (L), block, IF or WHILE.
sealed class St { public char Kind = 'S'; public List<N> L; public List<St> Body; public St Then, Else; }

static class Sql
{
    public static List<N> Lex(string s)
    {
        var root = new List<N>(); var stack = new Stack<List<N>>(); var cur = root; int i = 0;
        char At(int k) => k < s.Length ? s[k] : '\0';
        bool IdC(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && At(i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (c == '/' && At(i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
            if (c == '(') { var g = new N { K = K.Group, L = new() }; cur.Add(g); stack.Push(cur); cur = g.L; i++; continue; }
            if (c == ')') { if (stack.Count > 0) cur = stack.Pop(); i++; continue; }
            if (c == ',' || c == ';') { cur.Add(new N { K = c == ',' ? K.Comma : K.Semi, S = c.ToString() }); i++; continue; }
            if (c == '\'' || (c == 'N' || c == 'n') && At(i + 1) == '\'')
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                for (i++; i < s.Length; i++)
                {
                    if (s[i] == '\'') { if (At(i + 1) == '\'') { sb.Append('\''); i++; } else { i++; break; } }
                    else sb.Append(s[i]);
                }
                cur.Add(new N { K = K.Str, S = sb.ToString() });
                continue;
            }
            if (c == '0' && (At(i + 1) == 'x' || At(i + 1) == 'X'))
            {
                int b = i += 2; while (Uri.IsHexDigit(At(i))) i++;
                cur.Add(new N { K = K.Hex, S = s[b..i] }); continue;
            }
            if (char.IsDigit(c) || c == '.' && char.IsDigit(At(i + 1)))
            {
                int b = i; while (char.IsDigit(At(i)) || At(i) == '.') i++;
                if ((At(i) == 'e' || At(i) == 'E') && (char.IsDigit(At(i + 1)) || "+-".Contains(At(i + 1)) && char.IsDigit(At(i + 2)))) { i += 2; while (char.IsDigit(At(i))) i++; }
                cur.Add(new N { K = K.Num, S = s[b..i] }); continue;
            }
            if (c == '@') { int b = i++; while (IdC(At(i))) i++; cur.Add(new N { K = K.Var, S = s[b..i].ToLowerInvariant() }); continue; }
            if (c == '[' || c == '"' || char.IsLetter(c) || c == '_' || c == '#')
            {
                var parts = new List<string>(); bool q = false;
                for (; ; )
                {
                    char d = At(i);
                    if (d == '[' || d == '"')
                    {
                        char e = d == '[' ? ']' : '"'; var sb = new StringBuilder();
                        for (i++; i < s.Length; i++)
                            if (s[i] == e) { if (At(i + 1) == e) { sb.Append(e); i++; } else { i++; break; } } else sb.Append(s[i]);
                        parts.Add(sb.ToString()); if (parts.Count == 1) q = true;
                    }
                    else if (d == '*') { parts.Add("*"); i++; }
                    else { int b = i; while (IdC(At(i))) i++; parts.Add(s[b..i]); }
                    if (At(i) != '.') break;
                    for (i++; At(i) == '.'; i++) parts.Add("");
                }
                var n = new N { K = K.Name, P = parts.ToArray(), Q = q };
                cur.Add(n.Kw("go") ? new N { K = K.Semi, S = ";" } : n);
                continue;
            }
            string op = s.Substring(i, Math.Min(2, s.Length - i));
            if (!new[] { "<=", ">=", "<>", "!=", "!<", "!>", "+=", "-=", "*=", "/=", "||" }.Contains(op)) op = c.ToString();
            if (op == "!<") op = ">="; else if (op == "!>") op = "<=";
            cur.Add(new N { K = K.Op, S = op }); i += op.Length;
        }
        return root;
    }

    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
        "select", "insert", "update", "delete", "create", "drop", "alter", "if", "else", "begin", "end", "declare", "set", "use",
        "backup", "restore", "print", "exec", "execute", "truncate", "return", "commit", "rollback", "while", "raiserror", "save",
        "break", "continue", "grant", "dbcc", "checkpoint", "waitfor" };
    public static bool IsStart(N n) => n.K == K.Name && !n.Q && n.P.Length == 1 && Starts.Contains(n.P[0]);

    public static List<St> Parse(List<N> L)
    {
        var r = new List<St>(); int i = 0;
        for (St s; (s = One(L, ref i)) != null;) r.Add(s);
        return r;
    }

    static St One(List<N> L, ref int i)
    {
        while (i < L.Count && (L[i].K == K.Semi || L[i].Kw("end", "else"))) i++;
        if (i >= L.Count) return null;
        var n = L[i];
        if (n.Kw("begin") && !(i + 1 < L.Count && L[i + 1].Kw("tran", "transaction", "distributed")))
        {
            var b = new St { Kind = 'B', Body = new() }; i++;
            if (i < L.Count && L[i].Kw("try")) i++;
            for (; ; )
            {
                while (i < L.Count && L[i].K == K.Semi) i++;
                if (i >= L.Count) break;
                if (L[i].Kw("end")) { i++; if (i < L.Count && L[i].Kw("try")) i++; break; }
                b.Body.Add(One(L, ref i));
            }
            return b;
        }
        if (n.Kw("if", "while"))
        {
            var s = new St { Kind = n.Kw("if") ? 'I' : 'W', L = new() }; i++;
            while (i < L.Count && !IsStart(L[i])) s.L.Add(L[i++]);
            s.Then = One(L, ref i);
            int j = i; while (j < L.Count && L[j].K == K.Semi) j++;
            if (s.Kind == 'I' && j < L.Count && L[j].Kw("else")) { i = j + 1; s.Else = One(L, ref i); }
            return s;
        }
        var st = new St { L = new() { n } }; i++;
        string f = n.Low; int cd = 0; bool sel = f == "select", set = false, vals = false;
        while (i < L.Count)
        {
            var m = L[i]; var prev = st.L[^1];
            if (m.K == K.Semi) { i++; break; }
            if (m.Kw("case")) cd++;
            else if (m.Kw("end")) { if (cd == 0) break; cd--; }
            else if (m.Kw("values", "default")) vals = true;
            else if (cd == 0 && IsStart(m))
            {
                bool go = prev.Kw("union", "all", "except", "intersect", "as", "for") || prev.Kw("on") && m.Kw("delete", "update")
                    || m.Kw("select") && !sel && (f == "insert" && !vals || f == "with")
                    || m.Kw("set") && f == "update" && !set
                    || m.Kw("drop", "alter") && f == "alter"
                    || (f == "begin" || f == "commit" || f == "rollback" || f == "save") && st.L.Count == 1 && m.Kw("tran", "transaction");
                if (!go) break;
                if (m.Kw("select")) sel = true;
                if (m.Kw("set")) set = true;
            }
            st.L.Add(m); i++;
        }
        return st;
    }

    // Items of a list split at top-level commas.
    public static List<List<N>> Split(List<N> L, int a = 0, int b = -1)
    {
        var r = new List<List<N>> { new() };
        for (int i = a; i < (b < 0 ? L.Count : b); i++) if (L[i].K == K.Comma) r.Add(new()); else r[^1].Add(L[i]);
        if (r.Count == 1 && r[0].Count == 0) r.Clear();
        return r;
    }

    public static string Q(string s) => "\"" + s.Replace("\"", "\"\"") + "\"";
    public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    // The declared type written in nodes L[i] (and a following group of arguments).
    public static string TypeText(List<N> L, ref int i)
    {
        if (i >= L.Count || L[i].K != K.Name) return null;
        var t = L[i++].P[^1].ToLowerInvariant();
        if (i < L.Count && L[i].Kw("varying")) { i++; t = t == "char" ? "varchar" : "nvarchar"; }
        if (i < L.Count && L[i].K == K.Group)
            t += "(" + string.Join(",", L[i++].L.Where(x => x.K != K.Comma).Select(x => x.K == K.Name ? x.Low : x.S)) + ")";
        return t;
    }
}

// Translates one statement's nodes into SQLite SQL, noting variables used, select-list types and assignments.
sealed class Tr
{
    readonly Engine e;
    public readonly HashSet<string> Vars = new();
    public List<T> Hints; public List<string> Assign; public List<bool> Named; public bool Star, Browse; public N Into;
    readonly List<Dictionary<string, T>> tabs = new();
    bool topDone;

    public Tr(Engine e, List<N> L) { this.e = e; Collect(L); }
    void Collect(List<N> L)
    {
        foreach (var n in L)
            if (n.K == K.Group) Collect(n.L);
            else if (n.K == K.Name && e.Cols(n.P[^1]) is { } c && !tabs.Contains(c)) tabs.Add(c);
    }

    static readonly HashSet<string> Funcs = new() { "getdate", "getutcdate", "sysdatetime", "isnull", "len", "datalength", "substring", "left",
        "dateadd", "datediff", "datepart", "datename", "year", "month", "day", "cast", "convert", "object_id", "objectproperty", "db_name",
        "scope_identity", "ident_current", "db_id", "count_big", "newid", "user_name", "suser_sname", "host_name", "app_name", "concat" };
    static readonly string[] ListEnd = { "from", "into", "where", "group", "order", "having", "union", "except", "intersect", "for", "option" };
    static readonly string[] Hint = { "nolock", "readpast", "rowlock", "updlock", "holdlock", "tablock", "tablockx", "paglock", "readuncommitted", "xlock", "index", "noexpand", "readcommitted", "serializable", "repeatableread", "fastfirstrow" };
    static bool IsHint(N g) => g.K == K.Group && g.L.Any(x => x.Kw(Hint)) && g.L.All(x => x.K == K.Comma || x.K == K.Group || x.K == K.Op || x.K == K.Num || x.Kw(Hint));

    public string E(List<N> L, int a = 0, int b = -1, bool top = false)
    {
        if (b < 0) b = L.Count;
        var sb = new StringBuilder(); string limit = null; var at = new int[b + 1];
        for (int i = a; i < b; i++)
        {
            var n = L[i]; at[i] = sb.Length;
            if ((n.IsOp("+") || n.IsOp("-")) && Operands(L, i, a, b, out int ls, out int re, out var lt, out var rt))
            {
                if (lt?.Date == true && rt != null && !rt.Date && !rt.Str || n.S == "+" && rt?.Date == true && lt != null && !lt.Date && !lt.Str)
                {   // datetime +/- days
                    var x = sb.ToString(at[ls], sb.Length - at[ls]); sb.Length = at[ls];
                    var y = E(L, i + 1, re);
                    sb.Append($" dateadd('d',{(n.S == "-" ? "-" : "")}({(lt.Date ? y : x)}),{(lt.Date ? x : y)})");
                    i = re - 1; continue;
                }
                if (n.S == "+" && (lt?.Str == true || rt?.Str == true)) { sb.Append(" ||"); continue; }
            }
            switch (n.K)
            {
                case K.Group:
                    if (i > a && L[i - 1].K == K.Name && IsHint(n)) break;
                    sb.Append(" (").Append(E(n.L)).Append(')'); break;
                case K.Str: sb.Append(' ').Append(Sql.Lit(n.S)); break;
                case K.Num: sb.Append(' ').Append(n.S); break;
                case K.Hex: sb.Append(" X'").Append(n.S.Length % 2 == 1 ? "0" + n.S : n.S).Append('\''); break;
                case K.Var: sb.Append(' ').Append(Var(n.S)); break;
                case K.Comma: sb.Append(','); break;
                case K.Semi: break;
                case K.Op:
                    sb.Append(' ').Append(n.S == "+=" || n.S == "-=" || n.S == "*=" || n.S == "/=" ? "=" : n.S); break;
                default:
                    if (n.Kw("select")) { i = Select(L, i, b, sb, top && !topDone, ref limit) - 1; break; }
                    if (i + 1 < b && L[i + 1].K == K.Group && n.P.Length == 1 && !n.Q && Funcs.Contains(n.Low)) { sb.Append(' ').Append(Call(n.Low, L[i + 1].L)); i++; break; }
                    if (n.Kw("with", "option") && i + 1 < b && (IsHint(L[i + 1]) || n.Kw("option"))) { i++; break; }
                    if (n.Kw("collate")) { sb.Append(" COLLATE NOCASE"); i++; break; }
                    if (n.Kw("for") && i + 1 < b && L[i + 1].Kw("browse")) { Browse = true; i++; break; }
                    if (n.Kw("top") && i + 1 < b) { i++; break; } // TOP of UPDATE/DELETE: ignored
                    sb.Append(' ').Append(Name(n));
                    break;
            }
        }
        if (limit != null) sb.Append(" LIMIT ").Append(limit);
        return sb.ToString();
    }

    public static string Name(N n)
    {
        var p = n.P;
        if (p.Length >= 2 && (p[^2] == "" || p[^2].Equals("dbo", StringComparison.OrdinalIgnoreCase))) return Part(p[^1]);
        if (p.Length >= 2 && (p[^2].Equals("sys", StringComparison.OrdinalIgnoreCase) || p[^2].Equals("information_schema", StringComparison.OrdinalIgnoreCase)))
            return (p[^2] + "_" + p[^1]).ToLowerInvariant();
        if (p.Length == 1 && !n.Q && !p[0].StartsWith("#")) return p[0];
        return string.Join(".", p.Select(Part));
    }
    static string Part(string s) => s == "*" ? s : Sql.Q(s);

    string Var(string v)
    {
        switch (v)
        {
            case "@@identity": return "last_insert_rowid()";
            case "@@rowcount": Vars.Add("@__rc"); return "@__rc";
            case "@@trancount": Vars.Add("@__tc"); return "@__tc";
            case "@@error": return "0";
            case "@@spid": return "51";
            case "@@fetch_status": return "-1";
            case "@@servername": return "'localhost'";
            case "@@version": return "'Microsoft SQL Server stand-in (SQLite)'";
        }
        if (v.StartsWith("@@")) return "NULL";
        Vars.Add(v); return v;
    }

    // SELECT [DISTINCT] [TOP n] list [INTO t]: T-SQL aliases "a = expr", assignments "@v = expr"; returns the index after the list.
    int Select(List<N> L, int i, int b, StringBuilder sb, bool rec, ref string limit)
    {
        sb.Append(" SELECT"); i++;
        if (i < b && L[i].Kw("distinct", "all")) sb.Append(' ').Append(L[i++].P[0]);
        if (i < b && L[i].Kw("top"))
        {
            i++; limit = L[i].K == K.Group ? E(L[i].L) : L[i].K == K.Var ? Var(L[i].S) : L[i].S; i++;
            if (i < b && L[i].Kw("percent")) i++;
            if (i + 1 < b && L[i].Kw("with") && L[i + 1].Kw("ties")) i += 2;
        }
        int end = i, cd = 0;
        for (; end < b; end++)
        {
            if (L[end].Kw("case")) cd++; else if (L[end].Kw("end")) cd--;
            else if (cd == 0 && L[end].Kw(ListEnd)) break;
        }
        if (rec) { topDone = true; Hints = new(); Assign = new(); Named = new(); }
        bool first = true;
        foreach (var it in Sql.Split(L, i, end))
        {
            int s = 0; string alias = null, asg = null;
            if (it.Count >= 3 && it[1].IsOp("="))
            {
                if (it[0].K == K.Var) { asg = it[0].S; s = 2; }
                else if (it[0].K == K.Str || it[0].K == K.Name && it[0].P.Length == 1) { alias = it[0].K == K.Str ? it[0].S : it[0].P[0]; s = 2; }
            }
            if (rec)
            {
                Hints.Add(TypeOf(it, s, it.Count)); Assign.Add(asg);
                var z = it[^1];
                Named.Add(alias != null || z.K == K.Name && !z.Kw("end", "null") && (it.Count - s == 1 || it[^2].K != K.Op));
                if (it.Count == 1 && (it[0].IsOp("*") || it[0].K == K.Name && it[0].P[^1] == "*")) Star = true;
            }
            sb.Append(first ? "" : ",").Append(E(it, s, it.Count));
            if (alias != null) sb.Append(" AS ").Append(Sql.Q(alias));
            first = false;
        }
        if (end < b && L[end].Kw("into") && end + 1 < b) { if (rec) Into = L[end + 1]; end += 2; }
        return end;
    }

    // The operands around the binary operator L[i]: left start, right end and their types (false if unary).
    bool Operands(List<N> L, int i, int a, int b, out int ls, out int re, out T lt, out T rt)
    {
        ls = re = i; lt = rt = null;
        if (i == a || i + 1 >= b) return false;
        var p = L[i - 1];
        if (p.K == K.Op || p.K == K.Comma || p.K == K.Name && !p.Q && p.P.Length == 1 && Kws.Contains(p.Low) && !p.Kw("end", "null")) return false;
        int s = i - 1;
        if (p.K == K.Group && s > a && L[s - 1].K == K.Name && !Kws.Contains(L[s - 1].Low)) s--;
        else if (p.Kw("end")) for (int d = 0; s >= a; s--) { if (L[s].Kw("end")) d++; else if (L[s].Kw("case") && --d == 0) break; }
        ls = Math.Max(s, a);
        lt = Atom(L, ls, i, out _); rt = Atom(L, i + 1, b, out re);
        return true;
    }

    static readonly HashSet<string> Kws = new() { "as", "and", "or", "not", "is", "in", "like", "between", "when", "then", "else", "end", "from", "where",
        "on", "escape", "collate", "desc", "asc", "case", "select", "exists", "set", "values", "by", "null", "return", "if", "print" };

    // Type of the expression L[a..b), as far as it can be told.
    public T TypeOf(List<N> L, int a, int b)
    {
        T r = null; string op = null; bool atom = false;
        for (int i = a; i < b;)
        {
            var n = L[i];
            if (n.K == K.Op) { op = n.S; atom = false; i++; continue; }
            if (atom || n.K == K.Name && !n.Q && n.P.Length == 1 && Kws.Contains(n.Low) && !n.Kw("case", "null")) break;
            var t = Atom(L, i, b, out i);
            r = r == null ? t : t == null ? r : Comb(r, t, op);
            atom = true;
        }
        return r;
    }

    static T Comb(T a, T b, string op)
    {
        if (op == "+" && (a.Str || b.Str)) return new T('s', 4000);
        if (a.Date || b.Date) return a.Date ? a : b;
        const string rank = "bkyhildrf";
        if (a.K == 'd' && b.K == 'd') return new T('d', 0, 38, Math.Max(a.S, b.S));
        return rank.IndexOf(a.K) >= rank.IndexOf(b.K) ? a : b;
    }

    T Atom(List<N> L, int i, int b, out int en)
    {
        var n = L[i]; en = i + 1;
        switch (n.K)
        {
            case K.Str: return new T('s', Math.Max(n.S.Length, 1));
            case K.Num:
                if (n.S.Contains('e') || n.S.Contains('E')) return new T('f');
                if (n.S.Contains('.')) return new T('d', 0, 38, n.S.Length - n.S.IndexOf('.') - 1);
                return long.TryParse(n.S, out var v) && v <= int.MaxValue ? new T('i') : new T('d', 0, 38, 0);
            case K.Hex: return new T('x', -1);
            case K.Var: return n.S == "@@identity" ? new T('d', 0, 38, 0) : n.S.StartsWith("@@") ? new T('i') : e.VarT(n.S);
            case K.Group:
                if (n.L.Count > 0 && n.L[0].Kw("select"))
                {
                    int j = 1; while (j < n.L.Count && !n.L[j].Kw(ListEnd) && n.L[j].K != K.Comma) j++;
                    return TypeOf(n.L, n.L.Count > 1 && n.L[1].Kw("top") ? 3 : 1, j);
                }
                return TypeOf(n.L, 0, n.L.Count);
            case K.Op: return en < b ? Atom(L, en, b, out en) : null;
            case K.Name:
                if (en < b && L[en].K == K.Group) { en++; return FuncT(n.Low, L[en - 1].L); }
                if (n.Kw("null")) return null;
                if (n.Kw("case"))
                {
                    T r = null; int d = 0, th = -1;
                    for (; en < b; en++)
                    {
                        if (L[en].Kw("case")) d++;
                        else if (L[en].Kw("end")) { if (d-- == 0) { if (th >= 0 && r == null) r = TypeOf(L, th, en); en++; break; } }
                        else if (d == 0 && L[en].Kw("then", "else")) { if (th >= 0 && r == null) r = TypeOf(L, th, en); th = en + 1; }
                        else if (d == 0 && L[en].Kw("when")) { if (th >= 0 && r == null) r = TypeOf(L, th, en); th = -1; }
                    }
                    return r;
                }
                var c = n.P[^1].ToLowerInvariant();
                foreach (var t in tabs) if (t.TryGetValue(c, out var ct)) return ct;
                return null;
        }
        return null;
    }

    T FuncT(string f, List<N> a)
    {
        var args = Sql.Split(a);
        T A0() => args.Count > 0 ? TypeOf(args[0], 0, args[0].Count) : null;
        switch (f)
        {
            case "getdate": case "getutcdate": case "sysdatetime": case "dateadd": return new T('D');
            case "cast": { int k = a.FindLastIndex(x => x.Kw("as")) + 1; return T.Parse(Sql.TypeText(a, ref k)); }
            case "convert": { int k = 0; return args.Count > 0 ? T.Parse(Sql.TypeText(args[0], ref k)) : null; }
            case "count": case "len": case "charindex": case "datediff": case "datepart": case "year": case "month": case "day": case "datalength": case "isnumeric": case "patindex": case "db_id": return new T('i');
            case "count_big": return new T('l');
            case "scope_identity": case "ident_current": return new T('d', 0, 38, 0);
            case "sum": case "min": case "max": case "avg": case "isnull": case "abs": case "round": case "coalesce": case "ceiling": case "floor": case "nullif": case "sign":
                var t = A0(); return f == "sum" && t?.K == 'd' ? new T('d', 0, 38, t.S) : t;
            case "substring": case "left": case "right": case "ltrim": case "rtrim": case "upper": case "lower": case "replace": case "replicate": case "space":
            case "newid": case "db_name": case "str": case "stuff": case "char": case "nchar": case "reverse": case "trim": case "concat": case "datename":
            case "user_name": case "suser_sname": case "host_name": case "app_name":
                return new T('s', 4000);
        }
        return null;
    }

    string Call(string f, List<N> a)
    {
        var args = Sql.Split(a);
        string A(int k) => k < args.Count ? E(args[k]) : "NULL";
        string Part() => Sql.Lit(args[0].Count > 0 ? (args[0][0].K == K.Str ? args[0][0].S : args[0][0].Low) : "");
        string Rest(int k) => string.Join(",", Enumerable.Range(k, Math.Max(0, args.Count - k)).Select(A));
        switch (f)
        {
            case "getdate": case "getutcdate": case "sysdatetime": return "getdate()";
            case "isnull": return $"ifnull({A(0)},{A(1)})";
            case "len": return $"length(rtrim({A(0)}))";
            case "datalength": return $"length(CAST({A(0)} AS BLOB))";
            case "substring": return $"substr({A(0)},{A(1)},{A(2)})";
            case "left": return $"substr({A(0)},1,{A(1)})";
            case "dateadd": case "datediff": case "datepart": case "datename": return $"{f}({Part()},{Rest(1)})";
            case "year": case "month": case "day": return $"datepart('{f}',{A(0)})";
            case "object_id": return $"(SELECT name FROM (SELECT name FROM main.sqlite_master UNION ALL SELECT name FROM temp.sqlite_master) WHERE name=objname({A(0)}) COLLATE NOCASE)";
            case "objectproperty": return "1";
            case "db_name": return Sql.Lit(e.Db);
            case "db_id": return $"db_id({A(0)})";
            case "scope_identity": return "last_insert_rowid()";
            case "ident_current": return $"(SELECT seq FROM sqlite_sequence WHERE name=objname({A(0)}) COLLATE NOCASE)";
            case "count_big": return $"count({Rest(0)})";
            case "newid": return "newid()";
            case "user_name": case "suser_sname": return Sql.Lit(Program.User);
            case "host_name": case "app_name": return "''";
            case "concat": return "(" + string.Join("||", args.Select(x => $"ifnull({E(x)},'')")) + ")";
            case "cast":
                {
                    int k = a.FindLastIndex(x => x.Kw("as"));
                    int j = k + 1;
                    return Cast(E(a, 0, k), T.Parse(Sql.TypeText(a, ref j)));
                }
            default: // convert
                {
                    int k = 0; var t = T.Parse(Sql.TypeText(args[0], ref k));
                    if (args.Count > 2 && t?.Str == true) return t.N > 0 ? $"substr(fmtdate({A(1)},{A(2)}),1,{t.N})" : $"fmtdate({A(1)},{A(2)})";
                    if (args.Count > 2 && t?.Date == true) return $"todt({A(1)},{A(2)})";
                    return Cast(A(1), t);
                }
        }
    }

    public static string Cast(string x, T t)
    {
        switch (t?.K)
        {
            case 'i': case 'l': case 'h': case 'y': case 'b': return $"CAST({x} AS INTEGER)";
            case 'd': return $"round(CAST({x} AS REAL),{t.S})";
            case 'f': case 'r': return $"CAST({x} AS REAL)";
            case 's': return t.N > 0 ? $"substr(fmtdate({x},-1),1,{t.N})" : $"fmtdate({x},-1)";
            case 'D': case 'S': return $"todt({x})";
            case 'x': return $"CAST({x} AS BLOB)";
        }
        return x;
    }
}
