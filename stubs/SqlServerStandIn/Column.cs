// A stand-in for SQL Server, for running the program here: the column types it sends and their TDS encoding.
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    enum Kind { Int, Bit, Decimal, Float, DateTime, NVarChar, VarBinary, Guid }

    sealed class Column
    {
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public string Name = "";
        public Kind Kind;
        public int Size;        // Int: 1, 2, 4, 8; Float: 4, 8
        public byte Scale;      // Decimal
        public bool Long;       // nvarchar(max), varbinary(max): values go as PLP

        public Column(Kind kind, int size = 0, byte scale = 0)
        {
            Kind = kind;
            Size = size;
            Scale = scale;
        }

        /// <summary>The column a declared SQL type stands for (T-SQL or SQLite spelling); null when there is none.</summary>
        public static Column FromDecl(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl))
            {
                return null;
            }
            string t = decl.Trim().ToLowerInvariant();
            int paren = t.IndexOf('(');
            string name = (paren < 0 ? t : t.Substring(0, paren)).Trim();
            string[] args = paren < 0 ? new string[0] : t.Substring(paren + 1).TrimEnd(')', ' ').Split(',');
            switch (name)
            {
                case "bit": return new Column(Kind.Bit, 1);
                case "tinyint": return new Column(Kind.Int, 1);
                case "smallint": return new Column(Kind.Int, 2);
                case "bigint": return new Column(Kind.Int, 8);
                case "int": case "integer": return new Column(Kind.Int, 4);
                case "real": return new Column(Kind.Float, 4);
                case "float": case "double": return new Column(Kind.Float, 8);
                case "money": case "smallmoney": return new Column(Kind.Decimal, 0, 4);
                case "decimal": case "numeric":
                    return new Column(Kind.Decimal, 0, args.Length > 1 && byte.TryParse(args[1].Trim(), out byte s) ? s : (byte)0);
                case "datetime": case "smalldatetime": case "datetime2": case "date": case "datetimeoffset":
                    return new Column(Kind.DateTime, 8);
                case "uniqueidentifier": return new Column(Kind.Guid, 16);
                case "binary": case "varbinary": case "image": case "blob": case "timestamp": case "rowversion":
                    return new Column(Kind.VarBinary);
            }
            return name.Contains("char") || name.Contains("text") || name == "xml" || name == "time" || name == "sysname"
                ? new Column(Kind.NVarChar) : null;
        }

        /// <summary>Converts a value read from SQLite (or a parameter) to this column's CLR value; false when it does not fit.</summary>
        public bool TryConvert(object v, out object r)
        {
            r = null;
            if (v == null || v is DBNull)
            {
                return true;
            }
            switch (Kind)
            {
                case Kind.Int:
                    long l;
                    if (v is long || v is int || v is short || v is byte) l = Convert.ToInt64(v);
                    else if (v is bool b) l = b ? 1 : 0;
                    else if (v is double d && d == Math.Floor(d) && Math.Abs(d) < 9e18) l = (long)d;
                    else if (v is decimal m && m == decimal.Truncate(m)) l = (long)m;
                    else if (!(v is string s && long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out l))) return false;
                    if (Size == 1 && (l < 0 || l > 255) || Size == 2 && (l < short.MinValue || l > short.MaxValue)
                        || Size == 4 && (l < int.MinValue || l > int.MaxValue))
                    {
                        return false;
                    }
                    r = Size == 1 ? (byte)l : Size == 2 ? (short)l : Size == 4 ? (int)l : (object)l;
                    return true;
                case Kind.Bit:
                    if (v is bool) r = v;
                    else if (v is long || v is int || v is double) r = Convert.ToDouble(v) != 0;
                    else if (v is string bs && (bs == "0" || bs == "1" || bool.TryParse(bs, out _))) r = bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
                    return r != null;
                case Kind.Decimal:
                    decimal dv;
                    try
                    {
                        if (v is string ds) { if (!decimal.TryParse(ds.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out dv)) return false; }
                        else if (v is byte[] || v is DateTime || v is Guid) return false;
                        else dv = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                    }
                    catch (OverflowException)
                    {
                        return false;
                    }
                    r = decimal.Round(dv, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
                    return true;
                case Kind.Float:
                    if (v is string fs) { if (!double.TryParse(fs.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double fd)) return false; r = fd; }
                    else if (v is byte[] || v is DateTime || v is Guid) return false;
                    else r = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    if (Size == 4) r = (float)(double)r;
                    return true;
                case Kind.DateTime:
                    if (v is DateTime) r = v;
                    else if (v is DateTimeOffset o) r = o.DateTime;
                    else if (v is string dts && TsqlDate.TryParse(dts, out DateTime dt)) r = dt;
                    return r != null;
                case Kind.Guid:
                    if (v is Guid) r = v;
                    else if (v is string gs && Guid.TryParse(gs, out Guid g)) r = g;
                    else if (v is byte[] gb && gb.Length == 16) r = new Guid(gb);
                    return r != null;
                case Kind.VarBinary:
                    r = v as byte[];
                    return r != null;
                default:
                    r = ToText(v);
                    return true;
            }
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case DateTime dt: return TsqlDate.Format(dt);
                case bool b: return b ? "1" : "0";
                case byte[] bytes: return "0x" + Convert.ToHexString(bytes);
                case Guid g: return g.ToString().ToUpperInvariant();
                case IFormattable x: return x.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        /// <summary>The value as SQLite stores it: long, double, string or byte[].</summary>
        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case long _: case double _: case string _: case byte[] _: return v;
                case int _: case short _: case byte _: return Convert.ToInt64(v);
                case float _: case decimal _: return Convert.ToDouble(v);
                default: return ToText(v);
            }
        }

        public void WriteTypeInfo(BinaryWriter w)
        {
            switch (Kind)
            {
                case Kind.Int: w.Write((byte)0x26); w.Write((byte)Size); break;
                case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case Kind.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write(Scale); break;
                case Kind.Float: w.Write((byte)0x6D); w.Write((byte)Size); break;
                case Kind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case Kind.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                case Kind.VarBinary: w.Write((byte)0xA5); w.Write(Long ? (ushort)0xFFFF : (ushort)8000); break;
                default: w.Write((byte)0xE7); w.Write(Long ? (ushort)0xFFFF : (ushort)8000); w.Write(Collation); break;
            }
        }

        /// <summary>Writes a value produced by TryConvert.</summary>
        public void WriteValue(BinaryWriter w, object v)
        {
            if (v == null)
            {
                if (Kind == Kind.NVarChar || Kind == Kind.VarBinary)
                {
                    if (Long) w.Write(ulong.MaxValue); else w.Write((ushort)0xFFFF);
                }
                else
                {
                    w.Write((byte)0);
                }
                return;
            }
            switch (Kind)
            {
                case Kind.Int:
                    w.Write((byte)Size);
                    if (Size == 1) w.Write((byte)v); else if (Size == 2) w.Write((short)v); else if (Size == 4) w.Write((int)v); else w.Write((long)v);
                    break;
                case Kind.Bit: w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); break;
                case Kind.Float: w.Write((byte)Size); if (Size == 4) w.Write((float)v); else w.Write((double)v); break;
                case Kind.Guid: w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); break;
                case Kind.Decimal:
                    decimal m = (decimal)v;
                    int[] bits = decimal.GetBits(m);
                    BigInteger mag = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                    mag *= BigInteger.Pow(10, Scale - ((bits[3] >> 16) & 0xFF));
                    byte[] bytes = new byte[16];
                    mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                    w.Write((byte)17);
                    w.Write(m < 0 ? (byte)0 : (byte)1);
                    w.Write(bytes);
                    break;
                case Kind.DateTime:
                    DateTime d = (DateTime)v;
                    int days = (d.Date - Base1900).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400)
                    {
                        days++;
                        ticks = 0;
                    }
                    w.Write((byte)8);
                    w.Write(days);
                    w.Write((uint)ticks);
                    break;
                default:
                    byte[] data = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (Long)
                    {
                        w.Write((ulong)data.Length);
                        if (data.Length > 0)
                        {
                            w.Write((uint)data.Length);
                            w.Write(data);
                        }
                        w.Write(0u);
                    }
                    else
                    {
                        w.Write((ushort)data.Length);
                        w.Write(data);
                    }
                    break;
            }
        }

        /// <summary>Reads a parameter's TYPE_INFO and value as a client sends them in an RPC request.</summary>
        public static object ReadParam(BinaryReader r, out Column col)
        {
            byte type = r.ReadByte();
            col = new Column(Kind.NVarChar);
            switch (type)
            {
                case 0x1F: return null;                                                   // NULLTYPE
                case 0x30: col = new Column(Kind.Int, 1); return r.ReadByte();           // INT1
                case 0x34: col = new Column(Kind.Int, 2); return r.ReadInt16();
                case 0x38: col = new Column(Kind.Int, 4); return r.ReadInt32();
                case 0x7F: col = new Column(Kind.Int, 8); return r.ReadInt64();
                case 0x32: col = new Column(Kind.Bit, 1); return r.ReadByte() != 0;
                case 0x3B: col = new Column(Kind.Float, 4); return r.ReadSingle();
                case 0x3E: col = new Column(Kind.Float, 8); return r.ReadDouble();
                case 0x3D: col = new Column(Kind.DateTime, 8); return ReadDateTime(r, 8);
                case 0x3A: col = new Column(Kind.DateTime, 8); return ReadDateTime(r, 4);
                case 0x3C: col = new Column(Kind.Decimal, 0, 4); return ReadMoney(r, 8);
                case 0x7A: col = new Column(Kind.Decimal, 0, 4); return ReadMoney(r, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                {
                    int max = r.ReadByte();
                    int len = r.ReadByte();
                    col = type == 0x26 ? new Column(Kind.Int, max) : type == 0x68 ? new Column(Kind.Bit, 1)
                        : type == 0x6D ? new Column(Kind.Float, max) : type == 0x6F ? new Column(Kind.DateTime, 8)
                        : type == 0x6E ? new Column(Kind.Decimal, 0, 4) : new Column(Kind.Guid, 16);
                    if (len == 0) return null;
                    switch (type)
                    {
                        case 0x26: return len == 1 ? r.ReadByte() : len == 2 ? r.ReadInt16() : len == 4 ? r.ReadInt32() : (object)r.ReadInt64();
                        case 0x68: return r.ReadByte() != 0;
                        case 0x6D: return len == 4 ? r.ReadSingle() : (object)r.ReadDouble();
                        case 0x6F: return ReadDateTime(r, len);
                        case 0x6E: return ReadMoney(r, len);
                        default: return new Guid(r.ReadBytes(16));
                    }
                }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    r.ReadByte();
                    r.ReadByte();
                    byte scale = r.ReadByte();
                    col = new Column(Kind.Decimal, 0, scale);
                    int len = r.ReadByte();
                    if (len == 0) return null;
                    bool positive = r.ReadByte() == 1;
                    BigInteger mag = new BigInteger(r.ReadBytes(len - 1), isUnsigned: true);
                    try
                    {
                        decimal d = (decimal)mag;
                        for (int i = 0; i < scale; i++) d /= 10;
                        return positive ? d : -d;
                    }
                    catch (OverflowException)
                    {
                        col = new Column(Kind.Float, 8);
                        return (positive ? 1 : -1) * (double)mag / Math.Pow(10, scale);
                    }
                }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = type == 0x28 ? 0 : r.ReadByte();
                    int len = r.ReadByte();
                    col = new Column(type == 0x29 ? Kind.NVarChar : Kind.DateTime, 8);
                    if (len == 0) return null;
                    long units = 0;
                    int timeLen = type == 0x28 ? 0 : type == 0x2B ? len - 5 : type == 0x2A ? len - 3 : len;
                    byte[] tb = r.ReadBytes(timeLen);
                    for (int i = timeLen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                    TimeSpan time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                    if (type == 0x29) return time.ToString(@"hh\:mm\:ss\.fffffff");
                    byte[] db = r.ReadBytes(3);
                    DateTime date = DateTime.MinValue.AddDays(db[0] | db[1] << 8 | db[2] << 16).Add(time);
                    return type == 0x2B ? date.AddMinutes(r.ReadInt16()) : date;
                }
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
                {
                    int max = r.ReadUInt16();
                    Encoding enc = Encoding.Unicode;
                    if (type == 0xA7 || type == 0xAF) enc = EncodingOf(r.ReadBytes(5));
                    else if (type == 0xE7 || type == 0xEF) r.ReadBytes(5);
                    bool binary = type == 0xA5 || type == 0xAD;
                    col = new Column(binary ? Kind.VarBinary : Kind.NVarChar) { Long = max == 0xFFFF };
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        data = ReadPlp(r);
                    }
                    else
                    {
                        int len = r.ReadUInt16();
                        data = len == 0xFFFF ? null : r.ReadBytes(len);
                    }
                    return data == null ? null : binary ? data : enc.GetString(data);
                }
                case 0x22: case 0x23: case 0x63:
                {
                    r.ReadInt32();
                    Encoding enc = type == 0x23 ? EncodingOf(r.ReadBytes(5)) : Encoding.Unicode;
                    if (type == 0x63) r.ReadBytes(5);
                    col = new Column(type == 0x22 ? Kind.VarBinary : Kind.NVarChar) { Long = true };
                    int len = r.ReadInt32();
                    if (len == -1) return null;
                    byte[] data = r.ReadBytes(len);
                    return type == 0x22 ? data : enc.GetString(data);
                }
                case 0xF1:
                {
                    if (r.ReadByte() != 0)
                    {
                        r.ReadBytes(r.ReadByte() * 2);
                        r.ReadBytes(r.ReadByte() * 2);
                        r.ReadBytes(r.ReadUInt16() * 2);
                    }
                    col = new Column(Kind.NVarChar) { Long = true };
                    byte[] data = ReadPlp(r);
                    return data == null ? null : Encoding.Unicode.GetString(data);
                }
            }
            throw new TsqlException(8009, string.Format("The incoming RPC request has a parameter of type 0x{0:X2} that the stand-in does not take.", type));
        }

        static Encoding EncodingOf(byte[] collation)
        {
            if ((collation[3] & 0x04) != 0)
            {
                return Encoding.UTF8;
            }
            int lcid = collation[0] | collation[1] << 8 | (collation[2] & 0x0F) << 16;
            int codePage = lcid == 0x0804 || lcid == 0x1004 ? 936 : lcid == 0x0404 || lcid == 0x0C04 || lcid == 0x1404 ? 950
                : lcid == 0x0411 ? 932 : lcid == 0x0412 ? 949 : 1252;
            return Encoding.GetEncoding(codePage);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue)
            {
                return null;
            }
            var ms = new MemoryStream();
            for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32())
            {
                ms.Write(r.ReadBytes((int)chunk));
            }
            return ms.ToArray();
        }

        static DateTime ReadDateTime(BinaryReader r, int len)
        {
            if (len == 4)
            {
                return Base1900.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
            }
            int days = r.ReadInt32();
            uint ticks = r.ReadUInt32();
            return Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * (double)TimeSpan.TicksPerSecond / 300));
        }

        static decimal ReadMoney(BinaryReader r, int len)
        {
            long v = len == 4 ? r.ReadInt32() : ((long)r.ReadInt32() << 32) | r.ReadUInt32();
            return v / 10000m;
        }
    }

    /// <summary>The date texts the stand-in stores and reads.</summary>
    static class TsqlDate
    {
        public const string Canonical = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] Exact = { "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFFFFFF" };

        public static string Format(DateTime d) => d.ToString(Canonical, CultureInfo.InvariantCulture);

        public static bool TryParse(string s, out DateTime d)
        {
            s = s.Trim();
            return DateTime.TryParseExact(s, Exact, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || s.Length >= 6 && !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _)
                && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces | DateTimeStyles.NoCurrentDateDefault, out d);
        }

        /// <summary>True for the exact text the stand-in writes for a datetime value (getdate(), parameters, convert).</summary>
        public static bool IsCanonical(string s) =>
            s.Length == Canonical.Length && DateTime.TryParseExact(s, Canonical, CultureInfo.InvariantCulture, DateTimeStyles.None, out _);
    }
}
