// Stand-in for SQL Server on this machine: a small TDS server storing data in SQLite (one file per database in the data
// folder). This file: command line, listener and the TDS protocol (PRELOGIN, LOGIN7, SQL batch, RPC, transaction
// manager requests, attention) and the token writer.
// Usage: dotnet SqlServerStub.dll [--port 14330] [--data folder] [--user sa] [--password pw] [--init folder of .sql run on a new database]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

static class Program
{
    public static string Data = "data", User = "sa", Pass = "", Init;
    static void Main(string[] a)
    {
        int port = 14330;
        for (int i = 0; i + 1 < a.Length; i += 2)
            switch (a[i])
            {
                case "--port": port = int.Parse(a[i + 1]); break;
                case "--data": Data = a[i + 1]; break;
                case "--user": User = a[i + 1]; break;
                case "--password": Pass = a[i + 1]; break;
                case "--init": Init = Path.GetFullPath(a[i + 1]); break;
            }
        Directory.CreateDirectory(Data = Path.GetFullPath(Data));
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, data in {Data}");
        for (; ; )
        {
            var c = l.AcceptTcpClient();
            new Thread(() => new Tds(c).Run()) { IsBackground = true }.Start();
        }
    }
}

// One client connection.
sealed class Tds
{
    readonly TcpClient c; readonly NetworkStream s;
    int pkt = 4096, st0; bool v72 = true; Engine e;
    public Tds(TcpClient c) { this.c = c; s = c.GetStream(); c.NoDelay = true; }

    public void Run()
    {
        try { for (byte[] m; (m = Read(out int t)) != null;) if (!Handle(t, m)) break; }
        catch (IOException) { }
        catch (Exception x) { Console.Error.WriteLine(x); }
        finally { e?.Close(); c.Close(); }
    }

    byte[] Read(out int type)
    {
        var ms = new MemoryStream(); var h = new byte[8]; type = -1;
        for (; ; )
        {
            if (!Fill(h, 8)) return null;
            if (type < 0) { type = h[0]; st0 = h[1]; }
            var b = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(b, b.Length)) return null;
            ms.Write(b);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    bool Fill(byte[] b, int n)
    {
        for (int o = 0, r; o < n; o += r) if ((r = s.Read(b, o, n - o)) <= 0) return false;
        return true;
    }

    void Send(byte[] d)
    {
        int o = 0, id = 1;
        do
        {
            int n = Math.Min(pkt - 8, d.Length - o);
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(o + n >= d.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = (byte)id++;
            Buffer.BlockCopy(d, o, p, 8, n);
            s.Write(p);
            o += n;
        } while (o < d.Length);
    }

    bool Handle(int t, byte[] m)
    {
        var o = new Out { V72 = v72 };
        if (t != 18 && t != 16 && e == null) return false;
        if ((st0 & 0x18) != 0 && e != null) { e.Reset((st0 & 0x10) != 0, o); o.EnvB(18, new byte[0], new byte[0]); }
        int h = v72 && (t == 1 || t == 3 || t == 14) ? BitConverter.ToInt32(m, 0) : 0; // ALL_HEADERS
        try
        {
            switch (t)
            {
                case 18: // PRELOGIN: version, no encryption, instance ok, thread id, no MARS
                    o.Bs(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF, 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
                    break;
                case 16: if (!Login(m, o)) { Send(o.M.ToArray()); return false; } break;
                case 1: e.Batch(Encoding.Unicode.GetString(m, h, m.Length - h), null, o); o.Final(); break;
                case 3: Rpc(m, h, o); break;
                case 7: Bulk(m, o); o.Final(); break;
                case 14: // transaction manager: begin 5, commit 7, rollback 8 (each may begin a new one)
                    int rt = m[h] | m[h + 1] << 8, p = h + 2;
                    if (rt == 5) e.Begin(o, true);
                    else if (rt == 7 || rt == 8)
                    {
                        if (rt == 7) e.Commit(o, true); else e.Rollback(o);
                        p += 1 + m[p] * 2;
                        if (p < m.Length && m[p] == 1) e.Begin(o, true);
                    }
                    o.Done(0, 0, 0);
                    break;
                case 6: o.Done(0x20, 0, 0); break; // attention: requests run to their end, so just acknowledge
                default: return false;
            }
        }
        catch (Exception x) { o.Msg(50000, x.Message, 16); o.Done(2, 0, 0); }
        if (Engine.Trace) Console.Error.WriteLine("reply: " + Convert.ToHexString(o.M.ToArray()));
        Send(o.M.ToArray());
        return true;
    }

    bool Login(byte[] m, Out o)
    {
        uint ver = BitConverter.ToUInt32(m, 4);
        v72 = o.V72 = (ver >> 24) >= 0x72;
        pkt = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
        string F(int k) => Encoding.Unicode.GetString(m, m[36 + 4 * k] | m[37 + 4 * k] << 8, 2 * (m[38 + 4 * k] | m[39 + 4 * k] << 8));
        var pw = new byte[2 * (m[46] | m[47] << 8)];
        for (int i = 0, off = m[44] | m[45] << 8; i < pw.Length; i++)
        {
            int b = m[off + i] ^ 0xA5;
            pw[i] = (byte)(b << 4 | b >> 4);
        }
        string user = F(1), db = F(8);
        if (Engine.Trace) Console.Error.WriteLine($"login: TDS {ver:X8}, packet {pkt}, user {user}, database {db}, app {F(3)}");
        if (!user.Equals(Program.User, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != Program.Pass)
        {
            o.Msg(18456, $"Login failed for user '{user}'.", 14);
            o.Done(2, 0, 0);
            return false;
        }
        try { e = new Engine(db == "" ? "master" : db); }
        catch (Exception x) { o.Msg(4060, $"Cannot open database \"{db}\" requested by the login. {x.Message}", 11); o.Done(2, 0, 0); return false; }
        o.Env(1, e.Db, "master");
        o.EnvB(7, Out.Coll, new byte[0]);
        int p = o.Beg(0xAD);
        o.B(1); o.B((int)(ver >> 24)); o.B((int)(ver >> 16)); o.B((int)(ver >> 8)); o.B((int)ver);
        o.BV("Microsoft SQL Server"); o.B(15); o.B(0); o.B(7); o.B(0xD0);
        o.End(p);
        o.Env(4, pkt.ToString(), "4096");
        o.Done(0, 0, 0);
        return true;
    }

    void Rpc(byte[] m, int p, Out o)
    {
        o.Rpc = true;
        while (p < m.Length)
        {
            int nl = m[p] | m[p + 1] << 8; p += 2; string name;
            if (nl == 0xFFFF) { int id = m[p] | m[p + 1] << 8; p += 2; name = id == 10 ? "sp_executesql" : "#" + id; }
            else { name = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2; }
            p += 2; // option flags
            var ps = new List<(string n, bool outp, V v)>();
            while (p < m.Length && m[p] != 0x80 && m[p] < 0xFE)
            {
                string pn = Encoding.Unicode.GetString(m, p + 1, m[p] * 2); p += 1 + m[p] * 2;
                bool outp = (m[p++] & 1) != 0;
                ps.Add((pn.ToLowerInvariant(), outp, ReadData(m, ref p, ReadType(m, ref p))));
            }
            if (p < m.Length) p++; // batch separator
            var vars = new Dictionary<string, V>();
            bool err;
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && ps.Count > 0)
            {
                for (int i = 2; i < ps.Count; i++) vars[ps[i].n] = ps[i].v;
                err = !e.Batch(Convert.ToString(ps[0].v.Val), vars, o);
            }
            else if (name.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase)) { e.Reset(false, o); err = false; }
            else { o.Msg(2812, $"Could not find stored procedure '{name}'.", 16); err = true; }
            for (int i = 0; i < ps.Count; i++)
                if (ps[i].outp && vars.TryGetValue(ps[i].n, out var v))
                {
                    var t = v.T ?? Ty.Infer(v.Val);
                    o.B(0xAC); o.U16(i); o.BV(ps[i].n); o.B(1); if (v72) o.U32(0); else o.U16(0); o.U16(1);
                    o.TI(t); o.Val(t, Ty.Conv(t, v.Val));
                }
            o.B(0x79); o.U32(0);
            o.Done(err ? 2 : 0, 0, 0, 0xFE);
        }
    }

    static int U16(byte[] m, ref int p) { p += 2; return m[p - 2] | m[p - 1] << 8; }

    // TYPE_INFO of a parameter or bulk-load column: type, fixed length (or -1), max length, scale, collation.
    sealed class TI { public int Ty, Len = -1, Max, Sc; public byte[] Coll; }

    static TI ReadType(byte[] m, ref int p)
    {
        var t = new TI { Ty = m[p++] };
        int f = Array.IndexOf(new byte[] { 0x30, 0x34, 0x38, 0x7F, 0x32, 0x3B, 0x3E, 0x3D, 0x3A, 0x3C, 0x7A, 0x1F }, (byte)t.Ty);
        if (f >= 0) { t.Len = new[] { 1, 2, 4, 8, 1, 4, 8, 8, 4, 8, 4, 0 }[f]; t.Ty = new[] { 0x26, 0x26, 0x26, 0x26, 0x68, 0x6D, 0x6D, 0x6F, 0x6F, 0x6E, 0x6E, 0x1F }[f]; return t; }
        switch (t.Ty)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Max = m[p++]; break;
            case 0x6A: case 0x6C: t.Max = m[p++]; p++; t.Sc = m[p++]; break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: t.Sc = m[p++]; break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: t.Max = U16(m, ref p); break;
            case 0x23: case 0x63: case 0x22: t.Max = BitConverter.ToInt32(m, p); p += 4; break;
            default: throw new Exception($"type 0x{t.Ty:X2} is not supported");
        }
        if (t.Ty is 0xA7 or 0xAF or 0xE7 or 0xEF or 0x23 or 0x63) { t.Coll = m[p..(p + 5)]; p += 5; }
        return t;
    }

    // A value, kept as its SQLite value with its SQL Server type.
    static V ReadData(byte[] m, ref int p, TI ti)
    {
        int ty = ti.Ty, len = ti.Len;
        if (ty is 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD or 0x23 or 0x63 or 0x22)
        {
            bool lng = ty is 0x23 or 0x63 or 0x22, plp = ti.Max == 0xFFFF && !lng, bin = ti.Coll == null, uni = ty is 0xE7 or 0xEF or 0x63;
            var t = bin ? new T('x', plp || lng ? -1 : ti.Max) : new T('s', plp || lng ? -1 : uni ? ti.Max / 2 : ti.Max);
            byte[] b = null;
            if (plp)
            {
                long tot = BitConverter.ToInt64(m, p); p += 8;
                if (tot != -1)
                {
                    var ms = new MemoryStream();
                    for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += 4 + n) ms.Write(m, p + 4, n);
                    p += 4; b = ms.ToArray();
                }
            }
            else
            {
                int n = lng ? BitConverter.ToInt32(m, p) : U16(m, ref p);
                if (lng) p += 4;
                if (!(n == 0xFFFF && !lng || n == -1)) { b = m[p..(p + n)]; p += n; }
            }
            if (b == null) return new V(null, t);
            return new V(bin ? b : uni ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(CodePage(ti.Coll)).GetString(b), t);
        }
        if (len < 0) len = m[p++];
        if (len == 0) return new V(null, ty == 0x6A || ty == 0x6C ? new T('d', 0, 38, ti.Sc) : null);
        int q = p; p += len;
        long L() => len switch { 1 => m[q], 2 => BitConverter.ToInt16(m, q), 4 => BitConverter.ToInt32(m, q), _ => BitConverter.ToInt64(m, q) };
        switch (ty)
        {
            case 0x26: return new V(L(), new T(len == 1 ? 'y' : len == 2 ? 'h' : len == 4 ? 'i' : 'l'));
            case 0x68: return new V((long)(m[q] != 0 ? 1 : 0), new T('b'));
            case 0x6D: return new V(len == 4 ? BitConverter.ToSingle(m, q) : BitConverter.ToDouble(m, q), new T(len == 4 ? 'r' : 'f'));
            case 0x6A: case 0x6C:
                var d = (decimal)new BigInteger(new ReadOnlySpan<byte>(m, q + 1, len - 1), true) / (decimal)BigInteger.Pow(10, ti.Sc);
                return new V(Ty.ToDb(m[q] == 0 ? -d : d), new T('d', 0, 38, ti.Sc));
            case 0x6E:
                long mv = len == 4 ? BitConverter.ToInt32(m, q) : (long)BitConverter.ToInt32(m, q) << 32 | BitConverter.ToUInt32(m, q + 4);
                return new V(mv / 10000.0, new T('d', 0, 38, 4));
            case 0x6F:
                var dt = len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, q)).AddMinutes(BitConverter.ToUInt16(m, q + 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, q)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, q + 4) / 0.3));
                return new V(Ty.ToDb(dt), new T('D'));
            case 0x24: return new V(new Guid(new ReadOnlySpan<byte>(m, q, 16)).ToString().ToUpperInvariant(), new T('s', 36));
            default: // date, time, datetime2, datetimeoffset: time in 10^-scale s units, then days since 0001-01-01
                int tl = ty == 0x28 ? 0 : ty == 0x2B ? len - 5 : ty == 0x2A ? len - 3 : len;
                long tk = 0;
                for (int i = tl - 1; i >= 0; i--) tk = tk << 8 | m[q + i];
                tk *= (long)Math.Pow(10, 7 - ti.Sc);
                if (ty == 0x29) return new V(new TimeSpan(tk).ToString(@"hh\:mm\:ss"), new T('s', 16));
                int days = m[q + tl] | m[q + tl + 1] << 8 | m[q + tl + 2] << 16;
                return new V(Ty.ToDb(new DateTime(1, 1, 1).AddDays(days).AddTicks(tk)), new T('D'));
        }
    }

    // BULK LOAD (after "insert bulk t (...)"): COLMETADATA, ROW tokens, DONE.
    void Bulk(byte[] m, Out o)
    {
        int p = 1, n = m[p] | m[p + 1] << 8; p += 2;
        var tis = new List<TI>(); var names = new List<string>(); var rows = new List<object[]>();
        for (int i = 0; i < n; i++)
        {
            p += (v72 ? 4 : 2) + 2;
            var ti = ReadType(m, ref p);
            if (ti.Ty is 0x23 or 0x63 or 0x22) { int k = m[p++]; while (k-- > 0) p += 2 + 2 * U16(m, ref p); }
            tis.Add(ti); names.Add(Encoding.Unicode.GetString(m, p + 1, m[p] * 2)); p += 1 + m[p] * 2;
        }
        while (p < m.Length && m[p] == 0xD1)
        {
            p++; var r = new object[n];
            for (int i = 0; i < n; i++)
            {
                if (tis[i].Ty is 0x23 or 0x63 or 0x22 && m[p] != 0) p += 1 + m[p] + 8; else if (tis[i].Ty is 0x23 or 0x63 or 0x22) { p++; continue; }
                r[i] = ReadData(m, ref p, tis[i]).Val;
            }
            rows.Add(r);
        }
        e.Bulk(names, rows, o);
    }
    static int CodePage(byte[] coll)
    {
        int lcid = coll[0] | coll[1] << 8 | (coll[2] & 0xF) << 16;
        return coll[4] != 0 ? 1252 : lcid switch { 0x804 => 936, 0x404 => 950, 0x411 => 932, 0x412 => 949, _ => 1252 };
    }
}

// Tokens of one response.
sealed class Out
{
    public readonly MemoryStream M = new();
    public bool V72 = true, Rpc;
    int last = -1;
    public static readonly byte[] Coll = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS (code page 936)
    public void B(int x) => M.WriteByte((byte)x);
    public void U16(int x) { B(x); B(x >> 8); }
    public void U32(long x) { U16((int)x); U16((int)(x >> 16)); }
    public void U64(long x) { U32(x); U32(x >> 32); }
    public void Bs(byte[] b) => M.Write(b);
    public void BV(string s) { s ??= ""; B(s.Length); Bs(Encoding.Unicode.GetBytes(s)); }
    public void UV(string s) { U16(s.Length); Bs(Encoding.Unicode.GetBytes(s)); }
    public int Beg(int tok) { B(tok); U16(0); return (int)M.Length; }
    public void End(int p) { int n = (int)M.Length - p; var b = M.GetBuffer(); b[p - 2] = (byte)n; b[p - 1] = (byte)(n >> 8); }

    // DONE (0xFD; DONEINPROC 0xFF inside RPC); status 1 more, 2 error, 0x10 count, 0x20 attention
    public void Done(int st, int cmd, long n, int tok = 0)
    {
        last = (int)M.Length;
        B(tok != 0 ? tok : Rpc ? 0xFF : 0xFD); U16(st); U16(cmd);
        if (V72) U64(n); else U32(n);
    }
    // End of a batch: the last DONE must not say "more".
    public void Final()
    {
        if (last >= 0 && last + (V72 ? 13 : 9) == M.Length) M.GetBuffer()[last + 1] &= 0xFE;
        else Done(0, 0, 0);
    }
    public void Msg(int num, string msg, int cls, bool info = false)
    {
        int p = Beg(info ? 0xAB : 0xAA);
        U32(num); B(1); B(cls); UV(msg); BV("SQLSTUB"); BV("");
        if (V72) U32(1); else U16(1);
        End(p);
    }
    public void Env(int type, string nv, string ov) { int p = Beg(0xE3); B(type); BV(nv); BV(ov); End(p); }
    public void EnvB(int type, byte[] nv, byte[] ov) { int p = Beg(0xE3); B(type); B(nv.Length); Bs(nv); B(ov.Length); Bs(ov); End(p); }

    // TYPE_INFO; fixed-length types for NOT NULL columns, as SQL Server sends them
    public void TI(T t, bool fix = false)
    {
        int f = fix ? "ilhybfrDS".IndexOf(t.K) : -1;
        if (f >= 0) { B(new byte[] { 0x38, 0x7F, 0x34, 0x30, 0x32, 0x3E, 0x3B, 0x3D, 0x3A }[f]); return; }
        switch (t.K)
        {
            case 'i': B(0x26); B(4); break;
            case 'l': B(0x26); B(8); break;
            case 'h': B(0x26); B(2); break;
            case 'y': B(0x26); B(1); break;
            case 'b': B(0x68); B(1); break;
            case 'd': B(0x6A); B(17); B(38); B(t.S); break;
            case 'f': B(0x6D); B(8); break;
            case 'r': B(0x6D); B(4); break;
            case 'D': B(0x6F); B(8); break;
            case 'S': B(0x6F); B(4); break;
            case 'x': B(0xA5); U16(t.N > 0 && t.N <= 8000 ? t.N : 0xFFFF); break;
            default: B(0xE7); U16(t.N > 0 && t.N <= 4000 ? t.N * 2 : 0xFFFF); Bs(Coll); break;
        }
    }

    public void Val(T t, object v, bool fix = false)
    {
        void Len(int n) { if (!fix || !"ilhybfrDS".Contains(t.K)) B(n); }
        bool plp = t.K == 's' && !(t.N > 0 && t.N <= 4000) || t.K == 'x' && !(t.N > 0 && t.N <= 8000);
        if (v == null)
        {
            if (plp) U64(-1); else if (t.K == 's' || t.K == 'x') U16(0xFFFF); else B(0);
            return;
        }
        switch (t.K)
        {
            case 'i': Len(4); U32((int)v); break;
            case 'l': Len(8); U64((long)v); break;
            case 'h': Len(2); U16((short)v); break;
            case 'y': Len(1); B((byte)v); break;
            case 'b': Len(1); B((bool)v ? 1 : 0); break;
            case 'f': Len(8); Bs(BitConverter.GetBytes((double)v)); break;
            case 'r': Len(4); Bs(BitConverter.GetBytes((float)v)); break;
            case 'd':
                var d = (decimal)v;
                var mag = BigInteger.Parse(Math.Abs(d).ToString("F" + t.S, System.Globalization.CultureInfo.InvariantCulture).Replace(".", ""));
                var mb = mag.ToByteArray(true, false);
                B(17); B(d < 0 ? 0 : 1); Bs(mb); for (int i = mb.Length; i < 16; i++) B(0);
                break;
            case 'D':
            case 'S':
                var dt = (DateTime)v; int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                if (t.K == 'S') { Len(4); U16(days); U16((int)dt.TimeOfDay.TotalMinutes); break; }
                long tk = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                if (tk >= 25920000) { days++; tk = 0; }
                Len(8); U32(days); U32(tk);
                break;
            default:
                var b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                if (!plp) { U16(b.Length); Bs(b); break; }
                U64(b.Length); if (b.Length > 0) { U32(b.Length); Bs(b); } U32(0);
                break;
        }
    }

    // COLMETADATA [TABNAME COLINFO in browse mode] ROW...
    public void Result(List<Col> cols, List<object[]> rows, bool browse)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols)
        {
            if (V72) U32(0); else U16(0);
            U16((c.NotNull ? 0 : 1) | (c.Ident ? 0x10 : c.Base != null ? 8 : 0));
            TI(c.T, c.NotNull); BV(c.Name);
        }
        if (browse)
        {
            var tabs = new List<string>();
            foreach (var c in cols) if (c.Tab != null && !tabs.Contains(c.Tab)) tabs.Add(c.Tab);
            int p = Beg(0xA4);
            foreach (var tn in tabs) { B(1); UV(tn); }
            End(p);
            p = Beg(0xA5);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i]; bool diff = c.Base != null && c.Base != c.Name;
                B(i + 1); B(c.Tab == null ? 0 : tabs.IndexOf(c.Tab) + 1);
                B((c.Base == null ? 4 : 0) | (c.Key ? 8 : 0) | (diff ? 0x20 : 0));
                if (diff) BV(c.Base);
            }
            End(p);
        }
        if (rows == null) return;
        foreach (var r in rows) { B(0xD1); for (int i = 0; i < cols.Count; i++) Val(cols[i].T, r[i], cols[i].NotNull); }
    }
}
