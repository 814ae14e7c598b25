// Stands in for Microsoft SQL Server (a test/dev stand-in, not the product): the TDS side.
// It speaks as much TDS 7.4 as Mono's System.Data.SqlClient needs: PRELOGIN (no encryption),
// LOGIN7, SQL batches, RPC requests (sp_executesql and stored procedures by name) and ATTENTION.
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

// One RPC parameter as the client sent it.
class RpcParam
{
    public string Name;
    public object Value;
    public bool Output;
}

// One result column as it goes to the client. Kind: i = INTN, b = BITN, d = DECIMALN, f = FLTN,
// t = DATETIMN, s = NVARCHAR(4000), m = NVARCHAR(MAX).
class OutColumn
{
    public string Name;
    public char Kind;
    public int Size;
    public byte Precision;
    public byte Scale;
}

// The tokens of one reply, written into memory and sent as packets by TdsConnection.
class Response
{
    public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
    public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
    /// <summary>
    /// The same collation is announced to every connection and used for every string column. Real
    /// SQL Server reports its own configured collation and the collation of each column.
    /// </summary>
    public static readonly byte[] Collation = { 0x12, 0x04, 0xD0, 0x00, 0x00 }; // Korean_Wansung_CI_AS

    readonly MemoryStream ms = new MemoryStream();
    readonly BinaryWriter w;
    int lastDone = -1;
    byte lastDoneToken;

    public Response() { w = new BinaryWriter(ms); }

    // True when the last token written is a DONE token of this kind.
    public bool EndsWith(byte token) => lastDone >= 0 && ms.Position == lastDone + 12 && lastDoneToken == token;

    void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        w.Write(token);
        lastDoneToken = token;
        lastDone = (int)ms.Position;
        w.Write((ushort)(status | More));
        w.Write(curCmd);
        w.Write(count);
    }

    /// <summary>
    /// Every error is written with class 16, state 1, an empty server name, an empty procedure name
    /// and line number 0, whatever the error. Real SQL Server fills in its server name and the line
    /// of the batch, and it varies the class with the error.
    /// </summary>
    public void ErrorToken(string message, int number)
    {
        if (message.Length > 4000) message = message.Substring(0, 4000);
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 0 + 1 + 0 + 4));
        w.Write(number);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        w.Write((byte)0);
        w.Write((byte)0);
        w.Write(0);
    }

    public void ReturnStatus(int value) { w.Write((byte)0x79); w.Write(value); }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
        w.Write(type);
        BVarChar(newValue);
        BVarChar(oldValue);
    }

    public void CollationChange()
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + 1 + 5 + 1));
        w.Write((byte)7);
        w.Write((byte)5);
        w.Write(Collation);
        w.Write((byte)0);
    }

    public void LoginAck()
    {
        string name = "Microsoft SQL Server";
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        BVarChar(name);
        w.Write(new byte[] { 16, 0, 0x10, 0x00 });
    }

    public void Columns(List<OutColumn> cols)
    {
        w.Write((byte)0x81);
        w.Write((ushort)cols.Count);
        foreach (var c in cols)
        {
            w.Write(0);
            w.Write((ushort)1);
            switch (c.Kind)
            {
                case 'i': w.Write((byte)0x26); w.Write((byte)c.Size); break;
                case 'b': w.Write((byte)0x68); w.Write((byte)1); break;
                case 'd': w.Write((byte)0x6A); w.Write((byte)17); w.Write(c.Precision); w.Write(c.Scale); break;
                case 'f': w.Write((byte)0x6D); w.Write((byte)8); break;
                case 't': w.Write((byte)0x6F); w.Write((byte)8); break;
                case 's': w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
                default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
            }
            BVarChar(c.Name);
        }
    }

    // Values come already converted: long, bool, decimal, double, DateTime, string or null.
    public void Row(List<OutColumn> cols, object[] values)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            var c = cols[i];
            object v = values[i];
            if (v == null)
            {
                if (c.Kind == 's') w.Write((ushort)0xFFFF);
                else if (c.Kind == 'm') w.Write(ulong.MaxValue);
                else w.Write((byte)0);
                continue;
            }
            switch (c.Kind)
            {
                case 'i':
                    long n = (long)v;
                    w.Write((byte)c.Size);
                    if (c.Size == 1) w.Write((byte)n);
                    else if (c.Size == 2) w.Write((short)n);
                    else if (c.Size == 4) w.Write((int)n);
                    else w.Write(n);
                    break;
                case 'b': w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); break;
                case 'f': w.Write((byte)8); w.Write((double)v); break;
                case 'd':
                    decimal d = Math.Round((decimal)v, c.Scale, MidpointRounding.AwayFromZero);
                    decimal scaled = Math.Round(Math.Abs(d) * Pow10(c.Scale));
                    int[] bits = decimal.GetBits(scaled);
                    w.Write((byte)17);
                    w.Write((byte)(d < 0 ? 0 : 1));
                    w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                    break;
                case 't':
                    var dt = (DateTime)v;
                    int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3);
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                    break;
                case 's':
                    byte[] b = Encoding.Unicode.GetBytes((string)v);
                    w.Write((ushort)b.Length); w.Write(b);
                    break;
                default:
                    byte[] m = Encoding.Unicode.GetBytes((string)v);
                    w.Write((ulong)m.Length);
                    if (m.Length > 0) { w.Write(m.Length); w.Write(m); }
                    w.Write(0);
                    break;
            }
        }
    }

    static decimal Pow10(int n) { decimal p = 1; for (int i = 0; i < n; i++) p *= 10; return p; }

    // The reply as bytes, with the MORE bit taken off the last DONE token.
    public byte[] Finish()
    {
        w.Flush();
        byte[] b = ms.ToArray();
        if (lastDone >= 0) b[lastDone] &= 0xFE;
        return b;
    }
}

// Reads the fields of a request message.
class TdsReader
{
    readonly byte[] d;
    public int Pos;
    public TdsReader(byte[] data, int pos) { d = data; Pos = pos; }
    public bool AtEnd => Pos >= d.Length;
    public byte Peek => d[Pos];
    public byte U8() => d[Pos++];
    public ushort U16() { ushort v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    public uint U32() { uint v = BitConverter.ToUInt32(d, Pos); Pos += 4; return v; }
    public ulong U64() { ulong v = BitConverter.ToUInt64(d, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
    public string UStr(int chars) { string s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }

    // A PLP value (the MAX types): total length, then chunks up to a zero-length one.
    public byte[] Plp()
    {
        ulong total = U64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (uint n = U32(); n != 0; n = U32()) ms.Write(Bytes((int)n));
        return ms.ToArray();
    }

    static Encoding CodePage(byte[] collation)
    {
        int lcid = collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16;
        int cp = lcid switch { 0x412 => 949, 0x411 => 932, 0x804 => 936, 0x404 => 950, _ => 1252 };
        return Encoding.GetEncoding(cp);
    }

    static DateTime FromDays(int days) => new DateTime(1, 1, 1).AddDays(days);

    long UIntN(int n) { long v = 0; for (int i = 0; i < n; i++) v |= (long)U8() << (8 * i); return v; }

    // TYPE_INFO followed by the value, for the types the client sends as parameters.
    public object Value()
    {
        byte t = U8();
        switch (t)
        {
            case 0x1F: return null;
            case 0x30: return (long)U8();
            case 0x32: return (long)U8();
            case 0x34: return (long)(short)U16();
            case 0x38: return (long)I32();
            case 0x7F: return (long)U64();
            case 0x3B: return (double)BitConverter.ToSingle(Bytes(4));
            case 0x3E: return BitConverter.ToDouble(Bytes(8));
            case 0x3C: { long hi = I32(); long lo = U32(); return (decimal)(hi << 32 | lo) / 10000m; }
            case 0x7A: return (decimal)I32() / 10000m;
            case 0x3D: { int days = I32(); uint ticks = U32(); return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
            case 0x3A: { int days = U16(); int mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            case 0x26: case 0x68:
                {
                    U8();
                    int n = U8();
                    if (n == 0) return null;
                    long v = UIntN(n);
                    if (n == 2) v = (short)v; else if (n == 4) v = (int)v;
                    return v;
                }
            case 0x6D:
                {
                    U8();
                    int n = U8();
                    if (n == 0) return null;
                    return n == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8));
                }
            case 0x6E:
                {
                    U8();
                    int n = U8();
                    if (n == 0) return null;
                    if (n == 4) return (decimal)I32() / 10000m;
                    long hi = I32(); long lo = U32();
                    return (decimal)(hi << 32 | lo) / 10000m;
                }
            case 0x6A: case 0x6C:
                {
                    U8();
                    U8();
                    int scale = U8();
                    int n = U8();
                    if (n == 0) return null;
                    bool positive = U8() == 1;
                    byte[] mag = Bytes(n - 1);
                    var big = new System.Numerics.BigInteger(mag.Concat(new byte[] { 0 }).ToArray());
                    decimal v = (decimal)big;
                    for (int i = 0; i < scale; i++) v /= 10;
                    return positive ? v : -v;
                }
            case 0x6F:
                {
                    U8();
                    int n = U8();
                    if (n == 0) return null;
                    if (n == 4) { int days4 = U16(); int mins = U16(); return new DateTime(1900, 1, 1).AddDays(days4).AddMinutes(mins); }
                    int days = I32(); uint ticks = U32();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
                }
            case 0x28:
                {
                    int n = U8();
                    if (n == 0) return null;
                    return FromDays((int)UIntN(3));
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = U8();
                    int n = U8();
                    if (n == 0) return null;
                    int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long units = UIntN(timeLen);
                    long ticks = units;
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    if (t == 0x29) return new DateTime(1900, 1, 1).AddTicks(ticks);
                    DateTime date = FromDays((int)UIntN(3)).AddTicks(ticks);
                    if (t == 0x2B) { short offset = (short)U16(); date = date.AddMinutes(offset); }
                    return date;
                }
            case 0x24:
                {
                    U8();
                    int n = U8();
                    return n == 0 ? null : new Guid(Bytes(16));
                }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = U16();
                    byte[] collation = Bytes(5);
                    byte[] raw;
                    if (max == 0xFFFF) raw = Plp();
                    else { int n = U16(); raw = n == 0xFFFF ? null : Bytes(n); }
                    if (raw == null) return null;
                    return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(raw) : CodePage(collation).GetString(raw);
                }
            case 0xA5: case 0xAD:
                {
                    int max = U16();
                    if (max == 0xFFFF) return Plp();
                    int n = U16();
                    return n == 0xFFFF ? null : Bytes(n);
                }
            case 0x23: case 0x63: case 0x22:
                {
                    U32();
                    byte[] collation = t == 0x22 ? null : Bytes(5);
                    uint n = U32();
                    if (n == 0xFFFFFFFF) return null;
                    byte[] raw = Bytes((int)n);
                    if (t == 0x22) return raw;
                    return t == 0x63 ? Encoding.Unicode.GetString(raw) : CodePage(collation).GetString(raw);
                }
            default:
                // Real SQL Server also takes xml, sql_variant, CLR UDT and table-valued
                // parameters. Here any type not handled above ends the whole RPC with this error,
                // before any parameter reaches the engine.
                throw new SqlError("The stand-in does not take parameters of TDS type 0x" + t.ToString("X2") + ".");
        }
    }
}

// One client connection: reads request messages and answers them.
class TdsConnection
{
    const byte PktBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktLogin = 16, PktPrelogin = 18;

    readonly TcpClient client;
    readonly Stream net;
    readonly Engine engine;
    readonly Session session = new Session();
    int packetSize = 4096;
    string loginDatabase = "";

    public TdsConnection(TcpClient client, Engine engine)
    {
        this.client = client;
        this.engine = engine;
        client.NoDelay = true;
        net = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte[] data = ReadMessage(out byte type, out byte status);
                if (data == null) break;
                if ((status & 0x18) != 0) session.Reset(loginDatabase);
                byte[] reply;
                switch (type)
                {
                    // The client's PRELOGIN payload is never read, so the reply is the same
                    // whatever the client asks for. Real SQL Server reads the client's encryption
                    // option and can switch the connection to TLS.
                    case PktPrelogin: reply = PreloginReply(); break;
                    case PktLogin: reply = Login(data); break;
                    case PktBatch: reply = engine.Batch(session, BatchText(data)); break;
                    case PktRpc: reply = Rpc(data); break;
                    case PktAttention:
                        // Requests run to their end, so an ATTENTION only needs its acknowledgement.
                        var r = new Response();
                        r.Done(Response.TokDone, Response.Attn, 0, 0);
                        reply = r.Finish();
                        break;
                    default:
                        var e = new Response();
                        e.ErrorToken("The stand-in does not take TDS messages of type " + type + ".", 50000);
                        e.Done(Response.TokDone, Response.Error, 0, 0);
                        reply = e.Finish();
                        break;
                }
                Send(reply);
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        catch (Exception ex) { Console.Error.WriteLine("connection ended: " + ex); }
        finally { client.Close(); }
    }

    bool ReadFull(byte[] buf, int count)
    {
        int got = 0;
        while (got < count)
        {
            int n = net.Read(buf, got, count - got);
            if (n <= 0) return false;
            got += n;
        }
        return true;
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        var ms = new MemoryStream();
        var header = new byte[8];
        type = 0;
        status = 0;
        byte first = 0;
        while (true)
        {
            if (!ReadFull(header, 8)) return null;
            type = header[0];
            if (ms.Length == 0) first = header[1];
            int len = header[2] << 8 | header[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return null;
            ms.Write(body);
            if ((header[1] & 1) != 0) break;
        }
        status = first;
        return ms.ToArray();
    }

    void Send(byte[] payload)
    {
        int max = packetSize - 8;
        int pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, payload.Length - pos);
            var pkt = new byte[n + 8];
            pkt[0] = PktReply;
            pkt[1] = (byte)(pos + n >= payload.Length ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8);
            pkt[3] = (byte)(n + 8);
            // Bytes 4 and 5 hold the SPID, so every connection here reports SPID 1. Real SQL
            // Server puts each session's own id into its reply packets.
            pkt[5] = 1;
            pkt[6] = id++;
            Array.Copy(payload, pos, pkt, 8, n);
            net.Write(pkt, 0, pkt.Length);
            pos += n;
        } while (pos < payload.Length);
        net.Flush();
    }

    // Options: VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, MARS (off).
    static byte[] PreloginReply()
    {
        var opts = new (byte token, byte[] data)[]
        {
            (0, new byte[] { 16, 0, 0x10, 0x00, 0, 0 }),
            (1, new byte[] { 2 }),
            (2, new byte[] { 0 }),
            (4, new byte[] { 0 }),
        };
        var ms = new MemoryStream();
        int offset = opts.Length * 5 + 1;
        foreach (var o in opts)
        {
            ms.WriteByte(o.token);
            ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(o.data.Length >> 8)); ms.WriteByte((byte)o.data.Length);
            offset += o.data.Length;
        }
        ms.WriteByte(0xFF);
        foreach (var o in opts) ms.Write(o.data);
        return ms.ToArray();
    }

    static string LoginString(byte[] d, int at)
    {
        int offset = BitConverter.ToUInt16(d, at), chars = BitConverter.ToUInt16(d, at + 2);
        return Encoding.Unicode.GetString(d, offset, chars * 2);
    }

    // Any user name and password are accepted; database= becomes the default schema.
    byte[] Login(byte[] d)
    {
        int requested = BitConverter.ToInt32(d, 8);
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        session.User = LoginString(d, 40);
        loginDatabase = LoginString(d, 68);
        // When LOGIN7 names no database, the user name is used in its place. Real SQL Server uses
        // the login's default database instead.
        if (loginDatabase.Length == 0) loginDatabase = session.User;
        session.Reset(loginDatabase);
        var r = new Response();
        // The old value is always "master". Real SQL Server reports the database the session was
        // actually in before the change.
        r.EnvChange(1, loginDatabase, "master");
        r.CollationChange();
        r.LoginAck();
        r.EnvChange(4, packetSize.ToString(), "4096");
        r.Done(Response.TokDone, 0, 0, 0);
        return r.Finish();
    }

    // ALL_HEADERS: a total length that counts itself.
    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    static string BatchText(byte[] d)
    {
        int start = SkipHeaders(d);
        return Encoding.Unicode.GetString(d, start, d.Length - start);
    }

    byte[] Rpc(byte[] d)
    {
        var r = new TdsReader(d, SkipHeaders(d));
        string proc;
        var ps = new List<RpcParam>();
        try
        {
            int nameLen = r.U16();
            if (nameLen == 0xFFFF) { int id = r.U16(); proc = id == 10 ? "sp_executesql" : "#" + id; }
            else proc = r.UStr(nameLen);
            r.U16();
            while (!r.AtEnd && r.Peek != 0x80 && r.Peek != 0xFF)
            {
                var p = new RpcParam { Name = r.UStr(r.U8()) };
                p.Output = (r.U8() & 1) != 0;
                p.Value = r.Value();
                ps.Add(p);
            }
        }
        catch (SqlError e)
        {
            var err = new Response();
            err.ErrorToken(e.Message, 50000);
            err.Done(Response.TokDoneProc, Response.Error, 0, 0);
            return err.Finish();
        }
        return engine.Rpc(session, proc, ps);
    }
}
