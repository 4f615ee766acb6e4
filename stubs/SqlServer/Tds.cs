// Stand-in for Microsoft SQL Server, not part of the product: the TDS 7.4 wire format
// (packets, tokens, TYPE_INFO and values) as System.Data.SqlClient speaks it.
using System.Data.SqlTypes;
using System.Text;

namespace SqlServerStandIn;

static class Tds
{
    public static readonly Encoding Ansi;   // code page 936, the code page of the collation below
    // Chinese_PRC_CI_AS: LCID 0x0804, ignore case, kana type and width; sort id 0
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

    static Tds()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Ansi = Encoding.GetEncoding(936);
    }

    // token and DONE constants
    public const byte ColMetadata = 0x81, Row = 0xD1, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF,
        Error = 0xAA, EnvChange = 0xE3, LoginAck = 0xAD, ReturnStatus = 0x79, ReturnValue = 0xAC;
    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
    public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;
}

/// <summary>A TDS data type: the type byte and what its TYPE_INFO carries.</summary>
sealed class TdsType
{
    public byte Type;
    public int MaxLen;
    public byte Precision, Scale;
    public byte[] Collation;

    public const byte IntN = 0x26, BitN = 0x68, DecimalN = 0x6A, NumericN = 0x6C, FltN = 0x6D, MoneyN = 0x6E,
        DateTimeN = 0x6F, Guid = 0x24, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B,
        BigVarChar = 0xA7, BigChar = 0xAF, NVarChar = 0xE7, NChar = 0xEF, BigVarBinary = 0xA5, BigBinary = 0xAD,
        Text = 0x23, NText = 0x63, Image = 0x22, Xml = 0xF1;

    public bool IsPlp => Type == Xml || MaxLen == 0xFFFF && Type is BigVarChar or BigChar or NVarChar or NChar or BigVarBinary or BigBinary;
    public bool IsUnicode => Type is NVarChar or NChar or NText or Xml;

    public static TdsType Of(byte type, int maxLen, byte prec = 0, byte scale = 0) =>
        new() { Type = type, MaxLen = maxLen, Precision = prec, Scale = scale,
                Collation = type is BigVarChar or BigChar or NVarChar or NChar ? Tds.Collation : null };

    /// <summary>Reads a TYPE_INFO of an RPC parameter.</summary>
    public static TdsType Read(TdsReader r)
    {
        var t = new TdsType { Type = r.Byte() };
        switch (t.Type)
        {
            case 0x1F: break;                                                     // NULL
            case 0x30: case 0x32: t.MaxLen = 1; break;                            // INT1, BIT
            case 0x34: t.MaxLen = 2; break;                                       // INT2
            case 0x38: case 0x3A: case 0x3B: case 0x7A: t.MaxLen = 4; break;      // INT4, SMALLDATETIME, REAL, SMALLMONEY
            case 0x7F: case 0x3C: case 0x3D: case 0x3E: t.MaxLen = 8; break;     // INT8, MONEY, DATETIME, FLT8
            case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid: t.MaxLen = r.Byte(); break;
            case DecimalN: case NumericN: case 0x37: case 0x3F:
                t.MaxLen = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
            case DateN: break;
            case TimeN: case DateTime2N: case DateTimeOffsetN: t.Scale = r.Byte(); break;
            case BigVarChar: case BigChar: case NVarChar: case NChar:
                t.MaxLen = r.UShort(); t.Collation = r.Bytes(5); break;
            case BigVarBinary: case BigBinary: t.MaxLen = r.UShort(); break;
            case Text: case NText: t.MaxLen = r.Int(); t.Collation = r.Bytes(5); break;
            case Image: t.MaxLen = r.Int(); break;
            case Xml:
                if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                break;
            // Type bytes outside these cases, such as sql_variant or a CLR user-defined type,
            // throw NotSupportedException in this stub, while SQL Server accepts them as RPC
            // parameter types.
            default: throw new NotSupportedException($"TDS type 0x{t.Type:X2} is not supported by the stand-in");
        }
        return t;
    }

    /// <summary>Reads a value of this type (as sent in an RPC parameter) into a CLR value, null for NULL.</summary>
    public object ReadValue(TdsReader r)
    {
        switch (Type)
        {
            case 0x1F: return null;
            case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x3A: case 0x3B:
            case 0x7A: case 0x3C: case 0x3D: case 0x3E:
                return Decode(Type, MaxLen, r.Bytes(MaxLen));
            case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid:
            case DecimalN: case NumericN: case 0x37: case 0x3F:
            case DateN: case TimeN: case DateTime2N: case DateTimeOffsetN:
            {
                int len = r.Byte();
                return len == 0 ? null : Decode(Type, len, r.Bytes(len));
            }
            case Text: case NText: case Image:
            {
                int len = r.Int();
                return len == -1 ? null : Decode(Type, len, r.Bytes(len));
            }
            default:
                if (IsPlp)
                {
                    var b = r.Plp();
                    return b == null ? null : Decode(Type, b.Length, b);
                }
                int n = r.UShort();
                return n == 0xFFFF ? null : Decode(Type, n, r.Bytes(n));
        }
    }

    object Decode(byte type, int len, byte[] b)
    {
        switch (type)
        {
            case 0x30: return b[0];
            case 0x32: case BitN: return b[0] != 0;
            case 0x34: return BitConverter.ToInt16(b);
            case 0x38: return BitConverter.ToInt32(b);
            case 0x7F: return BitConverter.ToInt64(b);
            case IntN: return len switch { 1 => (object)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0x3B: return BitConverter.ToSingle(b);
            case 0x3E: return BitConverter.ToDouble(b);
            case FltN: return len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
            case 0x7A: case 0x3C: case MoneyN:
                return len == 4 ? BitConverter.ToInt32(b) / 10000m
                    : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
            case 0x3A: case 0x3D: case DateTimeN:
                if (len == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                // 1/300 s rounded to milliseconds, as SQL Server's datetime reads back (stored whole in DATETIME(3))
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0))
                    .AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
            case Guid: return new Guid(b).ToString();
            case DecimalN: case NumericN: case 0x37: case 0x3F:
            {
                var bits = new int[4];
                for (int i = 0; i < 4 && 1 + i * 4 < len; i++) bits[i] = BitConverter.ToInt32(b, 1 + i * 4);
                var d = new SqlDecimal(Precision, Scale, b[0] == 1, bits);
                try { return d.Value; } catch (OverflowException) { return d.ToString(); }
            }
            case DateN: return DateFrom(b, 0);
            case TimeN: return TimeFrom(b, 0, len);
            case DateTime2N: return DateFrom(b, len - 3).Add(TimeFrom(b, 0, len - 3));
            case DateTimeOffsetN:
            {
                var utc = DateFrom(b, len - 5).Add(TimeFrom(b, 0, len - 5));
                var off = TimeSpan.FromMinutes(BitConverter.ToInt16(b, len - 2));
                return new DateTimeOffset(utc + off, off);
            }
            case BigVarChar: case BigChar: case Text: return Tds.Ansi.GetString(b, 0, len);
            case NVarChar: case NChar: case NText: case Xml: return Encoding.Unicode.GetString(b, 0, len);
            default: return b;
        }
    }

    DateTime DateFrom(byte[] b, int at) => new DateTime(1, 1, 1).AddDays(b[at] | b[at + 1] << 8 | b[at + 2] << 16);

    TimeSpan TimeFrom(byte[] b, int at, int len)
    {
        long v = 0;
        for (int i = len - 1; i >= 0; i--) v = v << 8 | b[at + i];
        for (int s = Scale; s < 7; s++) v *= 10;
        return new TimeSpan(v);
    }

    /// <summary>Writes this TYPE_INFO (COLMETADATA, RETURNVALUE).</summary>
    public void Write(TdsWriter w)
    {
        w.Byte(Type);
        switch (Type)
        {
            case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid: w.Byte((byte)MaxLen); break;
            // This stub declares decimal and numeric with a fixed 17-byte length, and WriteValue
            // sends 17 bytes for every non-null value, while SQL Server sizes them by precision:
            // 5, 9, 13 or 17 bytes.
            case DecimalN: case NumericN: w.Byte(17); w.Byte(Precision); w.Byte(Scale); break;
            case DateN: break;
            case TimeN: case DateTime2N: case DateTimeOffsetN: w.Byte(Scale); break;
            case BigVarChar: case BigChar: case NVarChar: case NChar: w.UShort((ushort)MaxLen); w.Bytes(Collation ?? Tds.Collation); break;
            case BigVarBinary: case BigBinary: w.UShort((ushort)MaxLen); break;
            // Other types, among them xml, text, ntext, image and the fixed-length types, throw in
            // this stub, while SQL Server writes a TYPE_INFO for each of them in COLMETADATA.
            default: throw new NotSupportedException($"TDS type 0x{Type:X2}");
        }
    }

    /// <summary>The type an output value of an RPC parameter of this type is sent back as.</summary>
    public TdsType ForOutput() => Type switch
    {
        0x30 or 0x34 or 0x38 or 0x7F => Of(IntN, MaxLen),
        0x32 => Of(BitN, 1),
        0x3B or 0x3E => Of(FltN, MaxLen),
        0x7A or 0x3C => Of(MoneyN, MaxLen),
        0x3A or 0x3D => Of(DateTimeN, MaxLen),
        0x37 => Of(DecimalN, 17, Precision, Scale),
        0x3F => Of(NumericN, 17, Precision, Scale),
        Text => Of(BigVarChar, 0xFFFF),
        NText or Xml => Of(NVarChar, 0xFFFF),
        Image => Of(BigVarBinary, 0xFFFF),
        0x1F => Of(IntN, 4),
        _ => this,
    };

    /// <summary>Writes a value of this type (ROW, RETURNVALUE); null writes NULL.</summary>
    public void WriteValue(TdsWriter w, object v)
    {
        if (v is DBNull) v = null;
        switch (Type)
        {
            case IntN:
                if (v == null) { w.Byte(0); return; }
                w.Byte((byte)MaxLen);
                long l = Convert.ToInt64(v);
                if (MaxLen == 1) w.Byte((byte)l); else if (MaxLen == 2) w.UShort((ushort)l); else if (MaxLen == 4) w.Int((int)l); else w.Long(l);
                return;
            case BitN:
                if (v == null) { w.Byte(0); return; }
                w.Byte(1); w.Byte(Convert.ToBoolean(v) ? (byte)1 : (byte)0); return;
            case FltN:
                if (v == null) { w.Byte(0); return; }
                w.Byte((byte)MaxLen);
                if (MaxLen == 4) w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                return;
            case MoneyN:
                if (v == null) { w.Byte(0); return; }
                long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m);
                w.Byte((byte)MaxLen);
                if (MaxLen == 4) w.Int((int)m); else { w.Int((int)(m >> 32)); w.Int((int)m); }
                return;
            case DecimalN: case NumericN:
            {
                if (v == null) { w.Byte(0); return; }
                var d = SqlDecimal.ConvertToPrecScale(v is string s ? SqlDecimal.Parse(s) : new SqlDecimal(Convert.ToDecimal(v)), Precision, Scale);
                w.Byte(17); w.Byte(d.IsPositive ? (byte)1 : (byte)0);
                foreach (var x in d.Data) w.Int(x);
                return;
            }
            case DateTimeN:
            {
                if (v == null) { w.Byte(0); return; }
                var dt = ToDateTime(v);
                w.Byte((byte)MaxLen);
                var day = dt.Date;
                if (MaxLen == 4) { w.UShort((ushort)(day - new DateTime(1900, 1, 1)).Days); w.UShort((ushort)dt.TimeOfDay.TotalMinutes); return; }
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                if (ticks >= 300L * 86400) { day = day.AddDays(1); ticks = 0; }
                w.Int((day - new DateTime(1900, 1, 1)).Days); w.Int((int)ticks);
                return;
            }
            case DateN:
                if (v == null) { w.Byte(0); return; }
                w.Byte(3); WriteDate(w, ToDateTime(v)); return;
            case TimeN:
                if (v == null) { w.Byte(0); return; }
                w.Byte(TimeLen); WriteTime(w, v is TimeSpan ts ? ts : ToDateTime(v).TimeOfDay); return;
            case DateTime2N:
            {
                if (v == null) { w.Byte(0); return; }
                var dt = ToDateTime(v);
                w.Byte((byte)(TimeLen + 3)); WriteTime(w, dt.TimeOfDay); WriteDate(w, dt); return;
            }
            case DateTimeOffsetN:
            {
                if (v == null) { w.Byte(0); return; }
                var dto = v is DateTimeOffset o ? o : new DateTimeOffset(ToDateTime(v), TimeSpan.Zero);
                var utc = dto.UtcDateTime;
                w.Byte((byte)(TimeLen + 5)); WriteTime(w, utc.TimeOfDay); WriteDate(w, utc); w.UShort((ushort)(short)dto.Offset.TotalMinutes);
                return;
            }
            case Guid:
                if (v == null) { w.Byte(0); return; }
                w.Byte(16); w.Bytes((v is System.Guid g ? g : System.Guid.Parse(v.ToString())).ToByteArray()); return;
            default:
            {
                byte[] b = v == null ? null : ToBytes(v);
                if (IsPlp)
                {
                    if (b == null) { w.Long(-1); return; }
                    w.Long(b.Length);
                    if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
                    w.Int(0);
                    return;
                }
                if (b == null) { w.UShort(0xFFFF); return; }
                w.UShort((ushort)b.Length); w.Bytes(b);
                return;
            }
        }
    }

    byte TimeLen => Scale <= 2 ? (byte)3 : Scale <= 4 ? (byte)4 : (byte)5;

    void WriteDate(TdsWriter w, DateTime d)
    {
        int days = (d.Date - DateTime.MinValue).Days;
        w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16));
    }

    void WriteTime(TdsWriter w, TimeSpan t)
    {
        long v = t.Ticks;
        for (int s = Scale; s < 7; s++) v /= 10;
        for (int i = 0; i < TimeLen; i++) { w.Byte((byte)v); v >>= 8; }
    }

    static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        DateTimeOffset o => o.DateTime,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        _ => Convert.ToDateTime(v, System.Globalization.CultureInfo.InvariantCulture),
    };

    byte[] ToBytes(object v)
    {
        if (v is byte[] b) return b;
        string s = v switch
        {
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", System.Globalization.CultureInfo.InvariantCulture).TrimEnd('.'),
            IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
            _ => v.ToString(),
        };
        if (Type is BigVarBinary or BigBinary) return Encoding.UTF8.GetBytes(s);
        if (IsUnicode) return Encoding.Unicode.GetBytes(s);
        var a = Tds.Ansi.GetBytes(s);
        if (Type == BigChar && MaxLen != 0xFFFF && a.Length < PadTo)
        {
            var p = new byte[PadTo];
            a.CopyTo(p, 0);
            for (int i = a.Length; i < p.Length; i++) p[i] = (byte)' ';
            return p;
        }
        return a;
    }

    /// <summary>For char(n): the byte length SQL Server pads the value to.</summary>
    public int PadTo;
}

/// <summary>Reads the payload of one TDS message.</summary>
sealed class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
    public int Length => b.Length;
    public bool End => Pos >= b.Length;
    public byte Peek() => b[Pos];
    public byte Byte() => b[Pos++];
    public ushort UShort() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
    public long Long() { var v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = b.AsSpan(Pos, n).ToArray(); Pos += n; return v; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return s; }
    public string BVarChar() => Chars(Byte());
    public string UsVarChar() => Chars(UShort());
    public string Rest() => Chars((b.Length - Pos) / 2);

    /// <summary>Skips ALL_HEADERS (TDS 7.2+).</summary>
    public void SkipAllHeaders() { int total = BitConverter.ToInt32(b, Pos); Pos += total; }

    public byte[] Plp()
    {
        long total = Long();
        if (total == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = Int()) > 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }
}

/// <summary>Builds the tokens of one response and sends them as packets.</summary>
sealed class TdsWriter
{
    readonly MemoryStream ms = new();
    public int Position => (int)ms.Length;
    public void Byte(byte v) => ms.WriteByte(v);
    public void UShort(ushort v) => ms.Write(BitConverter.GetBytes(v));
    public void Int(int v) => ms.Write(BitConverter.GetBytes(v));
    public void Long(long v) => ms.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] v) => ms.Write(v);
    public void Chars(string s) => ms.Write(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { Byte((byte)s.Length); Chars(s); }
    public void UsVarChar(string s) { UShort((ushort)s.Length); Chars(s); }

    public void PatchUShort(int at, ushort v)
    {
        var buf = ms.GetBuffer();
        buf[at] = (byte)v; buf[at + 1] = (byte)(v >> 8);
    }

    public ushort GetUShort(int at) { var buf = ms.GetBuffer(); return (ushort)(buf[at] | buf[at + 1] << 8); }

    /// <summary>Starts a token with a USHORT length; returns where to patch it with End.</summary>
    public int Begin(byte token) { Byte(token); UShort(0); return Position; }
    public void End(int at) => PatchUShort(at - 2, (ushort)(Position - at));

    public void Send(Stream s, byte type, int packetSize)
    {
        var data = ms.GetBuffer();
        int len = (int)ms.Length, pos = 0;
        byte id = 1;
        var packet = new byte[packetSize];
        do
        {
            int n = Math.Min(packetSize - 8, len - pos);
            packet[0] = type;
            packet[1] = (byte)(pos + n >= len ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
            // Header bytes 4 and 5 hold the SPID and are always zero in this stub, while SQL
            // Server puts the session's SPID there.
            packet[4] = 0; packet[5] = 0; packet[6] = id++; packet[7] = 0;
            Array.Copy(data, pos, packet, 8, n);
            s.Write(packet, 0, n + 8);
            pos += n;
        } while (pos < len);
        s.Flush();
        ms.SetLength(0);
    }
}
