// Stands in for SQL Server: the TDS wire format (packets, tokens, column and parameter types)
// spoken to System.Data.SqlClient. Only the parts the SqlClient of Mono uses are written.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    // Reads whole TDS messages (one or more packets) and writes responses split into packets.
    public class TdsStream
    {
        readonly Stream _s;
        public int PacketSize = 4096;
        public ushort Spid = 51;
        byte _packetId = 1;

        public TdsStream(Stream s) { _s = s; }

        public bool ReadMessage(out byte type, out byte status, out byte[] payload)
        {
            type = 0; status = 0; payload = null;
            var ms = new MemoryStream();
            bool first = true;
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadExact(header, 8)) return false;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int len = (header[2] << 8) | header[3];
                byte[] body = new byte[len - 8];
                if (!ReadExact(body, body.Length)) return false;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            payload = ms.ToArray();
            return true;
        }

        bool ReadExact(byte[] buf, int count)
        {
            int off = 0;
            while (off < count)
            {
                int n = _s.Read(buf, off, count - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        public void WriteMessage(byte type, byte[] data)
        {
            int max = PacketSize - 8;
            int off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                byte[] pkt = new byte[n + 8];
                pkt[0] = type;
                pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)((n + 8) & 0xFF);
                pkt[4] = (byte)(Spid >> 8);
                pkt[5] = (byte)(Spid & 0xFF);
                pkt[6] = _packetId++;
                pkt[7] = 0;
                Buffer.BlockCopy(data, off, pkt, 8, n);
                _s.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < data.Length);
            _s.Flush();
        }
    }

    // Little-endian reader over one message body.
    public class TdsReader
    {
        readonly byte[] _b;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }
        public bool AtEnd { get { return Pos >= _b.Length; } }
        public int Remaining { get { return _b.Length - Pos; } }
        public byte Peek() { return _b[Pos]; }
        public byte Byte() { return _b[Pos++]; }
        public ushort UShort() { ushort v = (ushort)(_b[Pos] | (_b[Pos + 1] << 8)); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(_b, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
        public ulong ULong() { ulong v = BitConverter.ToUInt64(_b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { byte[] r = new byte[n]; Buffer.BlockCopy(_b, Pos, r, 0, n); Pos += n; return r; }
        public void Skip(int n) { Pos += n; }
        public string Ucs2(int chars) { string s = Encoding.Unicode.GetString(_b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { int n = Byte(); return Ucs2(n); }
        public string UsVarChar() { int n = UShort(); return Ucs2(n); }

        // Skips the ALL_HEADERS block that starts batches, RPC and transaction requests.
        public void SkipAllHeaders()
        {
            // The headers, the transaction descriptor among them, are skipped unread, whereas SQL
            // Server reads that descriptor to tie the request to a transaction.
            if (Remaining < 4) return;
            int total = BitConverter.ToInt32(_b, Pos);
            if (total >= 4 && total <= Remaining) Pos += total;
        }

        // Reads a PLP value (varchar(max) and friends); null when the PLP null marker is sent.
        public byte[] Plp()
        {
            ulong total = ULong();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                uint chunk = UInt();
                if (chunk == 0) break;
                ms.Write(_b, Pos, (int)chunk);
                Pos += (int)chunk;
            }
            return ms.ToArray();
        }
    }

    // Little-endian token writer for a whole response.
    public class TdsWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        public void Byte(int v) { Ms.WriteByte((byte)v); }
        public void UShort(int v) { Ms.WriteByte((byte)(v & 0xFF)); Ms.WriteByte((byte)((v >> 8) & 0xFF)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void Bytes(byte[] b) { Ms.Write(b, 0, b.Length); }
        public void Ucs2(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { s = s ?? ""; Byte(s.Length); Ucs2(s); }
        public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Ucs2(s); }
        public byte[] ToArray() { return Ms.ToArray(); }
        public long Length { get { return Ms.Length; } }

        // ----- tokens -----
        public const int DONE_FINAL = 0, DONE_MORE = 1, DONE_ERROR = 2, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        public const int CMD_SELECT = 0xC1, CMD_INSERT = 0xC3, CMD_DELETE = 0xC4, CMD_UPDATE = 0xC5, CMD_NONE = 0;

        public void Done(byte token, int status, int curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void EnvChangeString(int type, string newValue, string oldValue)
        {
            newValue = newValue ?? ""; oldValue = oldValue ?? "";
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            Byte(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
        {
            newValue = newValue ?? new byte[0]; oldValue = oldValue ?? new byte[0];
            Byte(0xE3);
            UShort(1 + 1 + newValue.Length + 1 + oldValue.Length);
            Byte(type); Byte(newValue.Length); Bytes(newValue); Byte(oldValue.Length); Bytes(oldValue);
        }

        public void Message(bool error, int number, int state, int cls, string text, string proc, int line)
        {
            text = text ?? ""; proc = proc ?? "";
            // The server name in every error and info message is this fixed text, where SQL Server
            // sends its own server name.
            string server = "SQLSTANDIN";
            Byte(error ? 0xAA : 0xAB);
            int len = 4 + 1 + 1 + 2 + text.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4;
            UShort(len);
            Int(number); Byte(state); Byte(cls);
            UsVarChar(text); BVarChar(server); BVarChar(proc); Int(line);
        }

        public void ColMetadata(IList<Column> cols)
        {
            Byte(0x81);
            UShort(cols.Count);
            foreach (Column c in cols)
            {
                Int(0);                  // user type
                // Every column is reported nullable whatever its definition, unlike SQL Server,
                // which sets this flag from the column's nullability.
                UShort(0x0001 | 0x0008); // nullable, updatable unknown
                c.Type.WriteTypeInfo(this);
                BVarChar(c.Name);
            }
        }

        public void Row(IList<Column> cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++) cols[i].Type.WriteValue(this, values[i]);
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void ReturnValue(int ordinal, string name, SqlType type, object value)
        {
            Byte(0xAC);
            UShort(ordinal);
            BVarChar(name);
            Byte(0x01); // output parameter
            Int(0);     // user type
            UShort(0x0001);
            type.WriteTypeInfo(this);
            type.WriteValue(this, value);
        }
    }

    public class Column
    {
        public string Name;
        public SqlType Type;
        public Column(string name, SqlType type) { Name = name; Type = type; }
    }

    public enum Kind { Int, Bit, Float, Decimal, DateTime, Date, Time, NVarChar, VarBinary, Guid }

    // A SQL Server data type as sent on the wire. Strings are always sent as nvarchar (or
    // nvarchar(max)), binary as varbinary, every date-time type as datetime, except date and time.
    public class SqlType
    {
        public Kind Kind;
        public int Size;      // Int: bytes; Float: 4/8; NVarChar: chars (-1 = max); VarBinary: bytes (-1 = max)
        public byte Prec, Scale;
        public bool Fixed;    // char(n)/nchar(n): values are padded with spaces
        public string Name;   // declared type name, for messages

        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS

        public static SqlType Int(int size) { return new SqlType { Kind = Kind.Int, Size = size, Name = size == 8 ? "bigint" : size == 2 ? "smallint" : size == 1 ? "tinyint" : "int" }; }
        public static SqlType Bit() { return new SqlType { Kind = Kind.Bit, Size = 1, Name = "bit" }; }
        public static SqlType Float(int size) { return new SqlType { Kind = Kind.Float, Size = size, Name = size == 4 ? "real" : "float" }; }
        /// <summary>
        /// Precision is clamped to 1..38 and scale to 0..precision, so decimal(50,2) becomes
        /// decimal(38,2), where SQL Server rejects such a declaration.
        /// </summary>
        public static SqlType Decimal(int p, int s) { return new SqlType { Kind = Kind.Decimal, Prec = (byte)Math.Max(1, Math.Min(38, p)), Scale = (byte)Math.Max(0, Math.Min(s, Math.Min(38, p))), Name = "decimal" }; }
        public static SqlType DateTime() { return new SqlType { Kind = Kind.DateTime, Size = 8, Name = "datetime" }; }
        public static SqlType Date() { return new SqlType { Kind = Kind.Date, Name = "date" }; }
        public static SqlType Time() { return new SqlType { Kind = Kind.Time, Scale = 7, Name = "time" }; }
        /// <summary>
        /// A length of 0 becomes 1 and one above 4000 becomes max here, while SQL Server rejects
        /// both sizes in a declaration; VarBinary does the same with 8000.
        /// </summary>
        public static SqlType NVarChar(int chars) { return new SqlType { Kind = Kind.NVarChar, Size = chars < 0 || chars > 4000 ? -1 : Math.Max(1, chars), Name = "nvarchar" }; }
        public static SqlType VarBinary(int bytes) { return new SqlType { Kind = Kind.VarBinary, Size = bytes < 0 || bytes > 8000 ? -1 : Math.Max(1, bytes), Name = "varbinary" }; }
        public static SqlType Guid() { return new SqlType { Kind = Kind.Guid, Size = 16, Name = "uniqueidentifier" }; }

        // Maps a declared SQL Server type ("decimal(18,2)", "nvarchar(max)", "INTEGER") to a wire type.
        // Returns null for names that are not SQL Server types, so the caller types from the values.
        public static SqlType FromDeclared(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            string d = decl.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "").Replace("\"", "");
            string baseName = d, args = null;
            int p = d.IndexOf('(');
            if (p >= 0)
            {
                baseName = d.Substring(0, p).Trim();
                int q = d.LastIndexOf(')');
                args = q > p ? d.Substring(p + 1, q - p - 1).Trim() : d.Substring(p + 1).Trim();
            }
            int a1 = -2, a2 = -2;
            if (args != null)
            {
                string[] parts = args.Split(',');
                a1 = parts[0].Trim() == "max" ? -1 : ParseInt(parts[0]);
                if (parts.Length > 1) a2 = ParseInt(parts[1]);
            }
            int len = a1 == -2 ? 1 : a1;
            switch (baseName)
            {
                case "int": case "integer": return Int(4);
                case "bigint": return Int(8);
                case "smallint": return Int(2);
                case "tinyint": return Int(1);
                case "bit": return Bit();
                case "decimal": case "numeric": case "dec": return Decimal(a1 > 0 ? a1 : 18, a2 >= 0 ? a2 : 0);
                // money and smallmoney go out as decimal(19,4) and decimal(10,4), so the client
                // sees decimal columns, while SQL Server sends them as its money types.
                case "money": return Decimal(19, 4);
                case "smallmoney": return Decimal(10, 4);
                case "float": return Float(a1 > 0 && a1 <= 24 ? 4 : 8);
                case "real": return Float(4);
                case "double": return Float(8);
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return DateTime();
                case "date": return Date();
                case "time": return Time();
                case "char": case "nchar": { var t = NVarChar(len); t.Fixed = t.Size > 0; t.Name = baseName; return t; }
                case "varchar": case "nvarchar": { var t = NVarChar(len); t.Name = baseName; return t; }
                case "sysname": return NVarChar(128);
                case "text": case "ntext": case "xml": { var t = NVarChar(-1); t.Name = baseName; return t; }
                case "varbinary": case "binary": return VarBinary(len);
                case "image": return VarBinary(-1);
                case "timestamp": case "rowversion": return VarBinary(8);
                case "uniqueidentifier": return Guid();
            }
            return null;
        }

        static int ParseInt(string s)
        {
            int v;
            return int.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : -2;
        }

        static int DecimalLength(int prec) { return prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17; }

        public void WriteTypeInfo(TdsWriter w)
        {
            switch (Kind)
            {
                case Kind.Int: w.Byte(0x26); w.Byte(Size); break;
                case Kind.Bit: w.Byte(0x68); w.Byte(1); break;
                case Kind.Float: w.Byte(0x6D); w.Byte(Size); break;
                case Kind.Decimal: w.Byte(0x6A); w.Byte(DecimalLength(Prec)); w.Byte(Prec); w.Byte(Scale); break;
                case Kind.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case Kind.Date: w.Byte(0x28); break;
                case Kind.Time: w.Byte(0x29); w.Byte(Scale); break;
                case Kind.NVarChar: w.Byte(0xE7); w.UShort(Size < 0 ? 0xFFFF : Size * 2); w.Bytes(Collation); break;
                case Kind.VarBinary: w.Byte(0xA5); w.UShort(Size < 0 ? 0xFFFF : Size); break;
                case Kind.Guid: w.Byte(0x24); w.Byte(16); break;
            }
        }

        // Writes one value; v is null or already a value of the kind's .NET type (see Values.ToClr).
        public void WriteValue(TdsWriter w, object v)
        {
            switch (Kind)
            {
                case Kind.Int:
                    if (v == null) { w.Byte(0); break; }
                    long l = Convert.ToInt64(v);
                    w.Byte(Size);
                    if (Size == 1) w.Byte((byte)l);
                    else if (Size == 2) w.UShort((ushort)(short)l);
                    else if (Size == 4) w.Int((int)l);
                    else w.Long(l);
                    break;
                case Kind.Bit:
                    if (v == null) { w.Byte(0); break; }
                    w.Byte(1); w.Byte(Convert.ToBoolean(v) ? 1 : 0);
                    break;
                case Kind.Float:
                    if (v == null) { w.Byte(0); break; }
                    w.Byte(Size);
                    if (Size == 4) w.Bytes(BitConverter.GetBytes((float)Convert.ToDouble(v)));
                    else w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                    break;
                case Kind.Decimal:
                    {
                        if (v == null) { w.Byte(0); break; }
                        decimal d = Math.Round(Convert.ToDecimal(v), Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
                        string digits = Math.Abs(d).ToString("F" + Scale, CultureInfo.InvariantCulture).Replace(".", "");
                        BigInteger mag = BigInteger.Parse(digits, CultureInfo.InvariantCulture);
                        int len = DecimalLength(Prec);
                        byte[] mb = mag.ToByteArray();
                        w.Byte(len);
                        w.Byte(d < 0 ? 0 : 1);
                        for (int i = 0; i < len - 1; i++) w.Byte(i < mb.Length ? mb[i] : 0);
                        break;
                    }
                case Kind.DateTime:
                    {
                        if (v == null) { w.Byte(0); break; }
                        System.DateTime dt = (System.DateTime)v;
                        int days = (int)(dt.Date - new System.DateTime(1900, 1, 1)).TotalDays;
                        long ticks300 = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3, MidpointRounding.AwayFromZero);
                        if (ticks300 >= 25920000) { days++; ticks300 = 0; }
                        w.Byte(8); w.Int(days); w.UInt((uint)ticks300);
                        break;
                    }
                case Kind.Date:
                    {
                        if (v == null) { w.Byte(0); break; }
                        int days = (int)(((System.DateTime)v).Date - System.DateTime.MinValue).TotalDays;
                        w.Byte(3); w.Byte(days & 0xFF); w.Byte((days >> 8) & 0xFF); w.Byte((days >> 16) & 0xFF);
                        break;
                    }
                case Kind.Time:
                    {
                        if (v == null) { w.Byte(0); break; }
                        long t = ((TimeSpan)v).Ticks;
                        w.Byte(5);
                        for (int i = 0; i < 5; i++) w.Byte((int)((t >> (8 * i)) & 0xFF));
                        break;
                    }
                case Kind.NVarChar:
                    {
                        byte[] b = v == null ? null : Encoding.Unicode.GetBytes((string)v);
                        if (Size < 0) WritePlp(w, b);
                        else if (b == null) w.UShort(0xFFFF);
                        else
                        {
                            if (b.Length > 8000) Array.Resize(ref b, 8000);
                            w.UShort(b.Length); w.Bytes(b);
                        }
                        break;
                    }
                case Kind.VarBinary:
                    {
                        byte[] b = (byte[])v;
                        if (Size < 0) WritePlp(w, b);
                        else if (b == null) w.UShort(0xFFFF);
                        else
                        {
                            if (b.Length > 8000) Array.Resize(ref b, 8000);
                            w.UShort(b.Length); w.Bytes(b);
                        }
                        break;
                    }
                case Kind.Guid:
                    if (v == null) { w.Byte(0); break; }
                    w.Byte(16); w.Bytes(((System.Guid)v).ToByteArray());
                    break;
            }
        }

        static void WritePlp(TdsWriter w, byte[] b)
        {
            if (b == null) { w.Long(-1); return; }
            w.Long(b.Length);
            if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
            w.Int(0);
        }

        // Reads a TYPE_INFO of a request parameter; the TDS type code is kept to read the value.
        public byte Code;
        public int MaxLen;

        public static SqlType ReadTypeInfo(TdsReader r)
        {
            byte code = r.Byte();
            SqlType t;
            switch (code)
            {
                case 0x1F: t = Int(4); break;                      // null type
                case 0x30: t = Int(1); break;
                case 0x34: t = Int(2); break;
                case 0x38: t = Int(4); break;
                case 0x7F: t = Int(8); break;
                case 0x32: t = Bit(); break;
                case 0x3B: t = Float(4); break;
                case 0x3E: t = Float(8); break;
                case 0x3C: t = Decimal(19, 4); break;
                case 0x7A: t = Decimal(10, 4); break;
                case 0x3D: case 0x3A: t = DateTime(); break;
                case 0x26: { int n = r.Byte(); t = Int(n == 0 ? 4 : n); t.MaxLen = n; break; }
                case 0x68: r.Byte(); t = Bit(); break;
                case 0x6D: { int n = r.Byte(); t = Float(n); t.MaxLen = n; break; }
                case 0x6A: case 0x6C: { r.Byte(); int p = r.Byte(); int s = r.Byte(); t = Decimal(p, s); break; }
                case 0x6E: { int n = r.Byte(); t = n == 4 ? Decimal(10, 4) : Decimal(19, 4); t.MaxLen = n; break; }
                case 0x6F: { int n = r.Byte(); t = DateTime(); t.MaxLen = n; break; }
                case 0x28: t = Date(); break;
                case 0x29: { int s = r.Byte(); t = Time(); t.Scale = (byte)s; break; }
                case 0x2A: case 0x2B: { int s = r.Byte(); t = DateTime(); t.Scale = (byte)s; break; }
                case 0x24: r.Byte(); t = Guid(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        // The five collation bytes are skipped, so varchar values are later
                        // decoded as code page 1252 whatever collation the client sent, whereas
                        // SQL Server decodes with that collation's code page.
                        int n = r.UShort(); r.Skip(5);
                        bool unicode = code == 0xE7 || code == 0xEF;
                        t = NVarChar(n == 0xFFFF ? -1 : (unicode ? n / 2 : n));
                        t.MaxLen = n;
                        break;
                    }
                case 0xA5: case 0xAD: { int n = r.UShort(); t = VarBinary(n == 0xFFFF ? -1 : n); t.MaxLen = n; break; }
                case 0x23: case 0x63: { r.Int(); r.Skip(5); t = NVarChar(-1); break; }
                case 0x22: { r.Int(); t = VarBinary(-1); break; }
                case 0xF1: { int schema = r.Byte(); if (schema != 0) throw new SqlError(8000, "XML schema collections are not supported by the stand-in."); t = NVarChar(-1); break; }
                default: throw new SqlError(8000, "Parameter type 0x" + code.ToString("X2") + " is not supported by the stand-in.");
            }
            t.Code = code;
            return t;
        }

        // Reads a request parameter value and gives it as the value bound in SQLite:
        // null, long, double, string (dates as 'yyyy-MM-dd HH:mm:ss.fff') or byte[].
        public object ReadValue(TdsReader r)
        {
            switch (Code)
            {
                case 0x1F: return null;
                case 0x30: return (long)r.Byte();
                case 0x34: return (long)(short)r.UShort();
                case 0x38: return (long)r.Int();
                case 0x7F: return r.Long();
                case 0x32: return (long)(r.Byte() != 0 ? 1 : 0);
                case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3C: return ReadMoney(r, 8);
                case 0x7A: return ReadMoney(r, 4);
                case 0x3D: return ReadDateTime(r, 8);
                case 0x3A: return ReadDateTime(r, 4);
                case 0x26:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        if (n == 1) return (long)r.Byte();
                        if (n == 2) return (long)(short)r.UShort();
                        if (n == 4) return (long)r.Int();
                        return r.Long();
                    }
                case 0x68: { int n = r.Byte(); if (n == 0) return null; return (long)(r.Byte() != 0 ? 1 : 0); }
                case 0x6D:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        if (n == 4) return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                        return BitConverter.ToDouble(r.Bytes(8), 0);
                    }
                case 0x6A: case 0x6C:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        int sign = r.Byte();
                        byte[] mag = r.Bytes(n - 1);
                        byte[] unsigned = new byte[mag.Length + 1];
                        Buffer.BlockCopy(mag, 0, unsigned, 0, mag.Length);
                        BigInteger bi = new BigInteger(unsigned);
                        // The cast throws OverflowException for magnitudes above decimal.MaxValue,
                        // about 29 digits, while SQL Server accepts decimals of up to 38 digits.
                        decimal d = (decimal)bi;
                        for (int i = 0; i < Scale; i++) d /= 10m;
                        if (sign == 0) d = -d;
                        return Values.FromDecimal(d);
                    }
                case 0x6E: { int n = r.Byte(); if (n == 0) return null; return ReadMoney(r, n); }
                case 0x6F: { int n = r.Byte(); if (n == 0) return null; return ReadDateTime(r, n); }
                case 0x28:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        byte[] b = r.Bytes(3);
                        int days = b[0] | (b[1] << 8) | (b[2] << 16);
                        return Values.FormatDate(System.DateTime.MinValue.AddDays(days));
                    }
                case 0x29:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        long t = ReadScaledTime(r.Bytes(n), Scale);
                        return new TimeSpan(t).ToString("c", CultureInfo.InvariantCulture);
                    }
                case 0x2A: case 0x2B:
                    {
                        int n = r.Byte();
                        if (n == 0) return null;
                        int tlen = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                        long t = ReadScaledTime(r.Bytes(tlen), Scale);
                        byte[] b = r.Bytes(3);
                        int days = b[0] | (b[1] << 8) | (b[2] << 16);
                        System.DateTime dt = System.DateTime.MinValue.AddDays(days).AddTicks(t);
                        // The wire value is UTC; adding the offset gives local time and the offset
                        // is then dropped, whereas SQL Server keeps it in a datetimeoffset value.
                        if (Code == 0x2B) { short off = (short)r.UShort(); dt = dt.AddMinutes(off); }
                        return Values.FormatDate(dt);
                    }
                case 0x24: { int n = r.Byte(); if (n == 0) return null; return new System.Guid(r.Bytes(16)).ToString().ToUpperInvariant(); }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        byte[] b;
                        if (MaxLen == 0xFFFF) b = r.Plp();
                        else { int n = r.UShort(); b = n == 0xFFFF ? null : r.Bytes(n); }
                        if (b == null) return null;
                        return (Code == 0xE7 || Code == 0xEF) ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                    }
                case 0xA5: case 0xAD:
                    {
                        if (MaxLen == 0xFFFF) return r.Plp();
                        int n = r.UShort();
                        return n == 0xFFFF ? null : r.Bytes(n);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        int n = r.Int();
                        if (n < 0) return null;
                        byte[] b = r.Bytes(n);
                        if (Code == 0x22) return b;
                        return Code == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                    }
                case 0xF1:
                    {
                        byte[] b = r.Plp();
                        return b == null ? null : Encoding.Unicode.GetString(b);
                    }
            }
            throw new SqlError(8000, "Parameter type not supported.");
        }

        static long ReadScaledTime(byte[] b, int scale)
        {
            long v = 0;
            for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i];
            for (int i = scale; i < 7; i++) v *= 10;
            return v;
        }

        static object ReadMoney(TdsReader r, int n)
        {
            long v;
            if (n == 4) v = r.Int();
            else { long hi = r.Int(); uint lo = r.UInt(); v = (hi << 32) | lo; }
            return Values.FromDecimal(v / 10000m);
        }

        static object ReadDateTime(TdsReader r, int n)
        {
            System.DateTime baseDate = new System.DateTime(1900, 1, 1);
            if (n == 4)
            {
                int days = r.UShort(); int mins = r.UShort();
                return Values.FormatDate(baseDate.AddDays(days).AddMinutes(mins));
            }
            int d = r.Int(); uint t = r.UInt();
            return Values.FormatDate(baseDate.AddDays(d).AddTicks((long)Math.Round(t * 10000000.0 / 300.0)));
        }
    }

    // An error raised to the client as a TDS ERROR token (the client throws SqlException).
    public class SqlError : Exception
    {
        public int Number;
        public int Class = 16;
        public int State = 1;
        public SqlError(int number, string message, int cls = 16) : base(message) { Number = number; Class = cls; }
    }
}
