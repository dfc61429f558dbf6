// A stand-in for SQL Server, which can't run here: a TDS 7.4 server on 127.0.0.1 that runs the program's T-SQL
// against one SQLite file per database. Usage:
//   SqlServer --port N --data DIR --user U --password P [--script FILE]
// The script (T-SQL, batches split by GO lines) runs when DIR holds no tzdb database yet, as sqlcmd would run it.
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

/// <summary>
/// Main creates the master and tzdb SQLite files if they are missing. It runs the setup script only
/// when tzdb is new, then accepts loopback connections and serves each one on its own background
/// thread. Tds reads whole TDS messages and checks the login against the one configured user and
/// password. It passes batches, RPC calls and transaction requests to its Session and writes the
/// replies back as token streams. Any error comes back as an ERROR token followed by a DONE error
/// status, and the connection stays open.
/// </summary>
static class Program
{
    static int nextSpid = 51;

    static void Main(string[] a)
    {
        string Arg(string n) { var i = Array.IndexOf(a, n); return i >= 0 && i + 1 < a.Length ? a[i + 1] : null; }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var srv = new Server { Dir = Arg("--data") ?? ".", User = Arg("--user") ?? "sa", Pwd = Arg("--password") ?? "" };
        var port = int.Parse(Arg("--port") ?? "1433");
        Directory.CreateDirectory(srv.Dir);
        foreach (var db in new[] { "master", "tzdb" })
        {
            bool isNew = !File.Exists(srv.DbFile(db));
            if (isNew) File.WriteAllBytes(srv.DbFile(db), Array.Empty<byte>());
            var s = new Session(srv);
            s.Open(db);
            if (db == "tzdb" && isNew && Arg("--script") is string script) s.RunScript(File.ReadAllText(script));
            s.Db.Dispose();
        }
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}");
        while (true)
        {
            var c = l.AcceptTcpClient();
            var t = new Tds(c, srv, Interlocked.Increment(ref nextSpid));
            new Thread(t.Run) { IsBackground = true }.Start();
        }
    }
}

// one client connection: TDS packets in, tokens out
class Tds
{
    readonly TcpClient client; readonly NetworkStream ns; readonly Server srv; readonly Session s;
    readonly MemoryStream o = new();
    int packetSize = 4096;
    static readonly byte[] Coll = { 0x04, 0x08, 0xD0, 0x00, 0x00 };   // Chinese_PRC_CI_AS
    static readonly Encoding Gbk = Encoding.GetEncoding(936);
    static long tranId;

    public Tds(TcpClient c, Server sv, int spid)
    {
        client = c; c.NoDelay = true; ns = c.GetStream(); srv = sv;
        s = new Session(sv) { Out = this, Spid = spid };
    }

    public void Kill()
    {
        srv.Sessions.TryRemove(s.Spid, out _);
        try { client.Close(); } catch { }
        try { s.Db?.Dispose(); } catch { }
    }

    public void Run()
    {
        try
        {
            while (Read(out var type, out var status, out var d))
            {
                try
                {
                    if ((status & 0x18) != 0 && s.Db != null) s.Reset();
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        // When the requested database cannot be opened, Login throws. The error is
                        // sent, but the connection stays open without a completed login, whereas
                        // SQL Server closes the connection after a failed login.
                        case 0x10: if (!Login(d)) { Flush(); return; } break;
                        case 0x01: SqlBatch(d); break;
                        case 0x03: Rpc(d); break;
                        case 0x0E: Tm(d); break;
                        case 0x06: Done(0xFD, 0x20, 0, 0); break;
                        default: Error(4002, "unsupported TDS packet type " + type); Done(0xFD, 2, 0, 0); break;
                    }
                }
                catch (SqlErr e) { Error(e.Num, e.Message); Done(0xFD, 2, 0, 0); }
                catch (Exception e) when (e is not IOException) { Error(50000, e.Message); Done(0xFD, 2, 0, 0); }
                Flush();
            }
        }
        catch (Exception) { }
        finally
        {
            srv.Sessions.TryRemove(s.Spid, out _);
            try { s.Rollback(); s.Db?.Dispose(); } catch { }
            client.Close();
        }
    }

    // ---------- packets ----------
    bool Read(out byte type, out byte status, out byte[] data)
    {
        var body = new MemoryStream(); type = 0; status = 0; data = null;
        var h = new byte[8];
        while (true)
        {
            if (!Fill(h)) return false;
            if (body.Length == 0) { type = h[0]; status = h[1]; }
            var len = (h[2] << 8) | h[3];
            var b = new byte[len - 8];
            if (!Fill(b)) return false;
            body.Write(b);
            if ((h[1] & 1) != 0) break;
        }
        data = body.ToArray();
        return true;
    }

    bool Fill(byte[] b)
    {
        for (int n = 0; n < b.Length;) { var k = ns.Read(b, n, b.Length - n); if (k <= 0) return false; n += k; }
        return true;
    }

    void Flush()
    {
        var d = o.ToArray(); o.SetLength(0);
        int max = packetSize - 8, pos = 0; byte id = 1;
        var all = new MemoryStream();
        do
        {
            var n = Math.Min(max, d.Length - pos);
            all.Write(new byte[] { 4, (byte)(pos + n >= d.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            all.Write(d, pos, n);
            pos += n;
        } while (pos < d.Length);
        ns.Write(all.GetBuffer(), 0, (int)all.Length);
    }

    void B(byte b) => o.WriteByte(b);
    void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    void U32(uint v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
    void U64(ulong v) { U32((uint)v); U32((uint)(v >> 32)); }
    void Bytes(byte[] b) => o.Write(b);
    void BVar(string v) { B((byte)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }
    void UsVar(string v) { U16(v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }

    // ---------- login ----------
    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        var opts = new (byte, byte[])[] { (0, new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
        int off = opts.Length * 5 + 1;
        foreach (var (t, v) in opts) { B(t); B((byte)(off >> 8)); B((byte)off); B(0); B((byte)v.Length); off += v.Length; }
        B(0xFF);
        foreach (var (_, v) in opts) Bytes(v);
    }

    bool Login(byte[] d)
    {
        int U(int p) => d[p] | (d[p + 1] << 8);
        string Str(int p) => Encoding.Unicode.GetString(d, U(p), U(p + 2) * 2);
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        var user = Str(40); var db = Str(68);
        var pw = new byte[U(46) * 2];
        for (int i = 0; i < pw.Length; i++) { var b = (byte)(d[U(44) + i] ^ 0xA5); pw[i] = (byte)((b >> 4) | (b << 4)); }
        var pwd = Encoding.Unicode.GetString(pw);
        if (!user.Equals(srv.User, StringComparison.OrdinalIgnoreCase) || pwd != srv.Pwd)
        {
            Error(18456, $"Login failed for user '{user}'.", 14);
            Done(0xFD, 2, 0, 0);
            return false;
        }
        s.Open(db.Length == 0 ? "master" : db);
        srv.Sessions[s.Spid] = s;
        EnvDb(s.DbName);
        B(0xE3); U16(8); B(7); B(5); Bytes(Coll); B(0);
        var ps = packetSize.ToString();
        B(0xE3); U16(3 + ps.Length * 2 + 2); B(4); BVar(ps); BVar("4096");
        var prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4); B(1); Bytes(new byte[] { 0x74, 0, 0, 4 }); BVar(prog); Bytes(new byte[] { 11, 0, 0x0C, 0x38 });
        Done(0xFD, 0, 0, 0);
        return true;
    }

    public void EnvDb(string db) { B(0xE3); U16(3 + db.Length * 2 + 2 * db.Length); B(1); BVar(db); BVar(db); }

    // ---------- tokens ----------
    public void Done(byte token, ushort status, ushort cmd, long n) { B(token); U16(status); U16(cmd); U64((ulong)n); }

    void Error(int num, string msg, byte cls = 16)
    {
        var sv = "localhost";
        B(0xAA); U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + sv.Length * 2 + 1 + 4);
        U32((uint)num); B(1); B(cls); UsVar(msg); BVar(sv); B(0); U32(1);
    }

    // column kinds sent: 'i' int, 'l' bigint, 'd' decimal, 'f' float, 't' datetime, 'b' bit, 's' nvarchar
    record Col(char K, byte P, byte S);

    static Col Kind(string decl, List<object[]> rows, int i)
    {
        var d = decl?.ToLowerInvariant() ?? "";
        if (d.StartsWith("dec_")) { var p = d.Split('_'); return new Col('d', byte.Parse(p[1]), byte.Parse(p[2])); }
        if (d is "int" or "integer" or "smallint" or "tinyint")
            return rows.Any(r => r[i] is long l && (l > int.MaxValue || l < int.MinValue)) ? new Col('l', 0, 0) : new Col('i', 0, 0);
        if (d == "bigint") return new Col('l', 0, 0);
        if (d == "bit") return new Col('b', 0, 0);
        if (d is "float" or "real") return new Col('f', 0, 0);
        if (d == "datetime") return new Col('t', 0, 0);
        if (d.Contains("char") || d.Contains("text")) return new Col('s', 0, 0);
        var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
        if (vals.Count == 0) return new Col('s', 0, 0);
        if (vals.All(v => v is long)) return Kind("int", rows, i);
        if (vals.All(v => v is long or double))
        {
            return new Col('d', 38, (byte)Funcs.Scale(vals));
        }
        if (vals.All(v => v is string st && Funcs.IsDtText(st))) return new Col('t', 0, 0);
        return new Col('s', 0, 0);
    }

    void TypeInfo(Col c)
    {
        switch (c.K)
        {
            case 'i': B(0x26); B(4); break;
            case 'l': B(0x26); B(8); break;
            case 'b': B(0x68); B(1); break;
            case 'f': B(0x6D); B(8); break;
            case 't': B(0x6F); B(8); break;
            case 'd': B(0x6A); B(17); B(c.P); B(c.S); break;
            default: B(0xE7); U16(8000); Bytes(Coll); break;
        }
    }

    void Value(Col c, object v)
    {
        var inv = System.Globalization.CultureInfo.InvariantCulture;
        try
        {
            switch (c.K)
            {
                case 'i': if (v == null) B(0); else { B(4); U32((uint)Convert.ToInt32(Funcs.Num(v), inv)); } return;
                case 'l': if (v == null) B(0); else { B(8); U64((ulong)Convert.ToInt64(Funcs.Num(v), inv)); } return;
                case 'b': if (v == null) B(0); else { B(1); B(Convert.ToInt64(Funcs.Num(v), inv) != 0 ? (byte)1 : (byte)0); } return;
                case 'f': if (v == null) B(0); else { B(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(Funcs.Num(v), inv))); } return;
                case 't':
                    {
                        var dt = Funcs.Date(v);
                        if (dt == null) { B(0); return; }
                        var x = dt.Value;
                        B(8); U32((uint)(x.Date - new DateTime(1900, 1, 1)).Days); U32((uint)Math.Round(x.TimeOfDay.TotalMilliseconds * 0.3));
                        return;
                    }
                case 'd':
                    {
                        if (v == null || Funcs.Num(v) == null) { B(0); return; }
                        var m = Math.Round(Convert.ToDecimal(Funcs.Num(v), inv), c.S, MidpointRounding.AwayFromZero);
                        var u = new BigInteger(Math.Abs(m) * (decimal)Math.Pow(10, c.S));
                        var bytes = new byte[16]; u.ToByteArray().AsSpan(0, Math.Min(16, u.GetByteCount())).CopyTo(bytes);
                        B(17); B(m < 0 ? (byte)0 : (byte)1); Bytes(bytes);
                        return;
                    }
                default:
                    {
                        if (v == null) { U16(0xFFFF); return; }
                        var str = v is double f ? f.ToString(inv) : v is byte[] bb ? Convert.ToHexString(bb) : Convert.ToString(v, inv);
                        // Text longer than 4000 characters is cut here, and TypeInfo declares
                        // every text column as nvarchar(4000). SQL Server sends long values whole
                        // in (max) columns.
                        if (str.Length > 4000) str = str.Substring(0, 4000);
                        U16(str.Length * 2); Bytes(Encoding.Unicode.GetBytes(str));
                        return;
                    }
            }
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException) { throw new SqlErr("Conversion failed for value '" + v + "'", 245); }
    }

    public void Result(List<string> names, List<string> decls, List<object[]> rows)
    {
        var cols = names.Select((n, i) => Kind(decls[i], rows, i)).ToList();
        var start = o.Length;
        try { Rows(names, cols, rows); }
        catch { o.SetLength(start); throw; }
    }

    void Rows(List<string> names, List<Col> cols, List<object[]> rows)
    {
        B(0x81); U16(cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            U32(0); U16(0x09);   // nullable (the client misreads non-nullable INTN etc.), updateable unknown
            TypeInfo(cols[i]);
            var n = names[i];
            // A name that is not a plain identifier, such as an alias containing a space, is sent
            // as an empty column name here. SQL Server sends any alias as written.
            if (n.Any(ch => !(char.IsLetterOrDigit(ch) || ch is '_' or '#' or '@' or '$')) || n.Length == 0 || char.IsDigit(n[0])) n = "";
            BVar(n);
        }
        foreach (var r in rows)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], r[i]);
        }
    }

    // ---------- requests ----------
    static int Headers(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void SqlBatch(byte[] d)
    {
        var p = Headers(d);
        var sql = Encoding.Unicode.GetString(d, p, d.Length - p);
        try { s.Batch(sql); }
        catch (SqlErr e) { Error(e.Num, e.Message); Done(0xFD, 2, 0, 0); return; }
        Done(0xFD, 0, 0, 0);
    }

    void Tm(byte[] d)
    {
        var p = Headers(d);
        var req = d[p] | (d[p + 1] << 8);
        var desc = BitConverter.GetBytes(Interlocked.Increment(ref tranId));
        if (req == 5) { s.Begin(); B(0xE3); U16(1 + 1 + 8 + 1); B(8); B(8); Bytes(desc); B(0); }
        else if (req == 7 || req == 8)
        {
            if (req == 7) s.Commit(); else s.Rollback();
            s.Tran = 0;
            B(0xE3); U16(1 + 1 + 1 + 8); B((byte)(req == 7 ? 9 : 10)); B(0); B(8); Bytes(desc);
        }
        Done(0xFD, 0, 0, 0);
    }

    // an RPC parameter: name, flags, the client's TYPE_INFO bytes, value
    class RpcParam { public string Name; public bool Out; public byte Type; public int Max; public byte Prec, Scale; public byte[] Info; public object Value; }

    void Rpc(byte[] d)
    {
        int p = Headers(d);
        while (p < d.Length)
        {
            string name;
            int nl = d[p] | (d[p + 1] << 8); p += 2;
            if (nl == 0xFFFF) { var id = d[p] | (d[p + 1] << 8); p += 2; name = id == 10 ? "sp_executesql" : "sp_" + id; }
            else { name = Encoding.Unicode.GetString(d, p, nl * 2); p += nl * 2; }
            p += 2;
            var ps = new List<RpcParam>();
            while (p < d.Length && d[p] != 0xFF && d[p] != 0x80 && d[p] != 0xFE) ps.Add(Param(d, ref p));
            OneRpc(name, ps);
            if (p < d.Length) p++;
        }
    }

    void OneRpc(string name, List<RpcParam> ps)
    {
        List<object> outs;
        object ret = 0L;
        s.Depth++;
        try
        {
            if (name == "sp_executesql")
                outs = new List<object> { null, null }.Concat(s.ExecuteSql((string)ps[0].Value, ps.Count > 1 ? (string)ps[1].Value : null,
                    ps.Skip(2).Select(x => new Session.Arg(x.Name, x.Value, x.Out, null)).ToList())).ToList();
            else
            {
                var (o2, r) = s.Call(name.Trim(), ps.Select(x => new Session.Arg(x.Name, x.Value, x.Out, null)).ToList());
                outs = o2; ret = r ?? 0L;
            }
        }
        catch (SqlErr e) { s.Depth--; Error(e.Num, e.Message); Done(0xFE, 2, 0xE0, 0); return; }
        s.Depth--;
        B(0x79); U32((uint)Convert.ToInt32(Funcs.Num(ret) ?? 0L));
        for (int i = 0; i < ps.Count; i++)
            if (ps[i].Out)
            {
                B(0xAC); U16(i); BVar(ps[i].Name ?? ""); B(1); U32(0); U16(0x09); Bytes(ps[i].Info); OutValue(ps[i], outs[i]);
            }
        Done(0xFE, 0, 0xE0, 0);
    }

    void OutValue(RpcParam p, object v)
    {
        var inv = System.Globalization.CultureInfo.InvariantCulture;
        switch (p.Type)
        {
            case 0x26: if (v == null) B(0); else { B((byte)p.Max); var l = Convert.ToInt64(Funcs.Num(v), inv); for (int i = 0; i < p.Max; i++) B((byte)(l >> (8 * i))); } return;
            case 0x68: Value(new Col('b', 0, 0), v); return;
            case 0x6D: if (v == null) B(0); else if (p.Max == 4) { B(4); Bytes(BitConverter.GetBytes((float)Convert.ToDouble(Funcs.Num(v), inv))); } else Value(new Col('f', 0, 0), v); return;
            case 0x6F: Value(new Col('t', 0, 0), v); return;
            case 0x6A or 0x6C: Value(new Col('d', p.Prec, p.Scale), v); return;
            case 0x6E:
                if (v == null) { B(0); return; }
                var m = (long)Math.Round(Convert.ToDecimal(Funcs.Num(v), inv) * 10000m);
                B(8); U32((uint)(m >> 32)); U32((uint)m); return;
            case 0xA7 or 0xAF or 0xE7 or 0xEF:
                {
                    if (v == null) { U16(0xFFFF); return; }
                    var str = v is double f ? f.ToString(inv) : Convert.ToString(v, inv);
                    bool uni = p.Type >= 0xE7;
                    var enc = uni ? Encoding.Unicode : Gbk;
                    var b = enc.GetBytes(str).ToList();
                    if (p.Max != 0xFFFF && b.Count > p.Max) b = b.Take(p.Max).ToList();
                    if (p.Type is 0xAF or 0xEF) while (b.Count < p.Max) b.AddRange(enc.GetBytes(" "));
                    U16(b.Count); Bytes(b.ToArray());
                    return;
                }
            default: throw new SqlErr("unsupported output parameter type " + p.Type);
        }
    }

    RpcParam Param(byte[] d, ref int p)
    {
        var x = new RpcParam();
        int nl = d[p++];
        x.Name = nl > 0 ? Encoding.Unicode.GetString(d, p, nl * 2) : null; p += nl * 2;
        x.Out = (d[p++] & 1) != 0;
        int start = p;
        x.Type = d[p++];
        int U16At(int q) => d[q] | (d[q + 1] << 8);
        switch (x.Type)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24:
                {
                    x.Max = d[p++];
                    x.Info = d[start..p];
                    int len = d[p++];
                    x.Value = len == 0 ? null : Fixed(x.Type, d.AsSpan(p, len)); p += len;
                    break;
                }
            case 0x30 or 0x34 or 0x38 or 0x7F or 0x32 or 0x3E or 0x3B or 0x3D or 0x3C:
                {
                    int len = x.Type switch { 0x30 or 0x32 => 1, 0x34 => 2, 0x38 or 0x3B => 4, _ => 8 };
                    x.Info = d[start..p];
                    var t = x.Type switch { 0x3E or 0x3B => (byte)0x6D, 0x3D => (byte)0x6F, 0x3C => (byte)0x6E, 0x32 => (byte)0x68, _ => (byte)0x26 };
                    x.Value = Fixed(t, d.AsSpan(p, len)); p += len;
                    break;
                }
            case 0x6A or 0x6C:
                {
                    x.Max = d[p++]; x.Prec = d[p++]; x.Scale = d[p++];
                    x.Info = d[start..p];
                    int len = d[p++];
                    if (len > 0)
                    {
                        var mag = new BigInteger(d.AsSpan(p + 1, len - 1), isUnsigned: true);
                        // Decimal parameters are turned into double, so digits beyond about 15
                        // significant figures are lost. SQL Server keeps the exact decimal value.
                        var v = (double)mag / Math.Pow(10, x.Scale);
                        x.Value = d[p] == 1 ? v : -v;
                    }
                    p += len;
                    break;
                }
            case 0x28: { x.Info = d[start..p]; int len = d[p++]; if (len == 3) x.Value = Funcs.DtText(new DateTime(1, 1, 1).AddDays(d[p] | (d[p + 1] << 8) | (d[p + 2] << 16))); p += len; break; }
            case 0x29 or 0x2A or 0x2B:
                {
                    x.Scale = d[p++]; x.Info = d[start..p];
                    int len = d[p++];
                    if (len > 0 && x.Type == 0x2A)
                    {
                        int tl = len - 3; ulong t = 0;
                        for (int i = 0; i < tl; i++) t |= (ulong)d[p + i] << (8 * i);
                        var days = d[p + tl] | (d[p + tl + 1] << 8) | (d[p + tl + 2] << 16);
                        x.Value = Funcs.DtText(new DateTime(1, 1, 1).AddDays(days).AddTicks((long)t * (long)Math.Pow(10, 7 - x.Scale)));
                    }
                    p += len;
                    break;
                }
            case 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD:
                {
                    x.Max = U16At(p); p += 2;
                    if (x.Type is not (0xA5 or 0xAD)) p += 5;
                    x.Info = d[start..p];
                    byte[] raw = null;
                    if (x.Max == 0xFFFF)
                    {
                        var total = BitConverter.ToUInt64(d, p); p += 8;
                        if (total != ulong.MaxValue)
                        {
                            var ms = new MemoryStream();
                            while (true) { var cl = BitConverter.ToInt32(d, p); p += 4; if (cl == 0) break; ms.Write(d, p, cl); p += cl; }
                            raw = ms.ToArray();
                        }
                    }
                    else
                    {
                        var len = U16At(p); p += 2;
                        if (len != 0xFFFF) { raw = d[p..(p + len)]; p += len; }
                    }
                    x.Value = raw == null ? null : x.Type is 0xA5 or 0xAD ? raw : x.Type >= 0xE7 ? Encoding.Unicode.GetString(raw) : Gbk.GetString(raw);
                    break;
                }
            case 0x23 or 0x63 or 0x22:
                {
                    p += 4; if (x.Type != 0x22) p += 5;
                    x.Info = d[start..p];
                    var len = BitConverter.ToInt32(d, p); p += 4;
                    if (len >= 0) { var raw = d[p..(p + len)]; p += len; x.Value = x.Type == 0x63 ? Encoding.Unicode.GetString(raw) : x.Type == 0x23 ? Gbk.GetString(raw) : raw; }
                    break;
                }
            default: throw new SqlErr("unsupported parameter type 0x" + x.Type.ToString("X2"));
        }
        return x;
    }

    static object Fixed(byte t, ReadOnlySpan<byte> b)
    {
        switch (t)
        {
            case 0x26 or 0x68:
                long v = b.Length switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
                return v;
            case 0x6D: return b.Length == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x6E:
                if (b.Length == 4) return BitConverter.ToInt32(b) / 10000.0;
                return (double)(((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b[4..])) / 10000.0;
            case 0x6F:
                if (b.Length == 4) return Funcs.DtText(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b[2..])));
                return Funcs.DtText(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b[4..]) / 0.3)));
            case 0x24: return new Guid(b).ToString();
        }
        return null;
    }
}
