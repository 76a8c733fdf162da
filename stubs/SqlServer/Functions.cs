// Stands in for SQL Server: the built-in T-SQL functions, conversions, '+' and the
// case-insensitive collation, written as SQLite functions, and the value conversions
// between SQLite storage and SQL Server types.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Values
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly Regex DateText = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$", RegexOptions.Compiled);
        static readonly Regex DateLiteral = new Regex(@"^(\d{4}-\d{2}-\d{2}([ T]\d{1,2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?|(19|20)\d{6}( \d{1,2}:\d{2}(:\d{2}(\.\d{1,3})?)?)?)$", RegexOptions.Compiled);
        static readonly string[] Formats = {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd H:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd H:mm",
            "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd H:mm:ss", "yyyyMMdd HH:mm:ss.FFF", "yyyyMMdd HH:mm", "yyyyMMdd H:mm",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-ddTHH:mm:ssK",
            "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF zzz" };

        /// <summary>
        /// SQL Server's datetime rounds milliseconds to steps of .000, .003 or .007. This stub
        /// keeps and prints the exact millisecond, so adding 1 ms to a whole second shows .001
        /// here, where SQL Server shows .000.
        /// </summary>
        public static string FormatDate(DateTime d) { return d.ToString(DateFmt, Inv); }
        public static bool IsDateText(string s) { return s != null && s.Length == 23 && DateText.IsMatch(s); }
        public static object FromDecimal(decimal d) { return (double)d; }

        public static bool TryParseDate(string s, out DateTime d)
        {
            s = (s ?? "").Trim();
            if (DateTime.TryParseExact(s, Formats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            return DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        // Date literals in the SQL text are stored and compared in one form: 'yyyy-MM-dd HH:mm:ss.fff'.
        public static string NormalizeDateLiteral(string s)
        {
            DateTime d;
            if (s.Length >= 8 && s.Length <= 30 && DateLiteral.IsMatch(s) && TryParseDate(s, out d)) return FormatDate(d);
            return s;
        }

        public static DateTime ToDate(object v)
        {
            if (v is string)
            {
                DateTime d;
                if (TryParseDate((string)v, out d)) return d;
                throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
            }
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
            if (v is DateTime) return (DateTime)v;
            throw new SqlError(241, "Conversion failed when converting date and/or time.");
        }

        public static bool IsNumber(object v) { return v is long || v is double; }

        public static bool TryNumber(object v, out object n)
        {
            n = null;
            if (v is long || v is double) { n = v; return true; }
            string s = v as string;
            if (s == null) return false;
            s = s.Trim();
            long l;
            if (long.TryParse(s, NumberStyles.Integer, Inv, out l)) { n = l; return true; }
            double d;
            if (double.TryParse(s, NumberStyles.Float, Inv, out d)) { n = d; return true; }
            return false;
        }

        public static long ToLong(object v, string type = "int")
        {
            if (v is long) return (long)v;
            if (v is double) return (long)Math.Truncate((double)v);
            if (v is byte[]) { long r = 0; foreach (byte b in (byte[])v) r = (r << 8) | b; return r; }
            object n;
            if (TryNumber(v, out n)) return n is long ? (long)n : (long)Math.Truncate((double)n);
            string s = v as string;
            if (s != null && (s.Equals("true", StringComparison.OrdinalIgnoreCase))) return 1;
            if (s != null && (s.Equals("false", StringComparison.OrdinalIgnoreCase))) return 0;
            throw new SqlError(245, "Conversion failed when converting the varchar value '" + v + "' to data type " + type + ".");
        }

        public static double ToDouble(object v, string type = "float")
        {
            if (v is long) return (long)v;
            if (v is double) return (double)v;
            object n;
            if (TryNumber(v, out n)) return Convert.ToDouble(n, Inv);
            throw new SqlError(8114, "Error converting data type varchar to " + type + ".");
        }

        public static string ToText(object v)
        {
            if (v == null) return null;
            if (v is string) return (string)v;
            if (v is long) return ((long)v).ToString(Inv);
            if (v is double) return ((double)v).ToString("R", Inv);
            if (v is byte[]) return Encoding.GetEncoding(1252).GetString((byte[])v);
            return Convert.ToString(v, Inv);
        }

        // SQLite value -> .NET value for the wire type.
        public static object ToClr(object v, SqlType t)
        {
            if (v == null) return null;
            switch (t.Kind)
            {
                case Kind.Int: return ToLong(v, t.Name);
                case Kind.Bit: return ToLong(v, "bit") != 0;
                case Kind.Float: return ToDouble(v);
                case Kind.Decimal:
                    if (v is long) return (decimal)(long)v;
                    if (v is double) return Convert.ToDecimal((double)v);
                    decimal dm;
                    if (decimal.TryParse(ToText(v).Trim(), NumberStyles.Float, Inv, out dm)) return dm;
                    throw new SqlError(8114, "Error converting data type varchar to numeric.");
                case Kind.DateTime: return ToDate(v);
                case Kind.Date: return ToDate(v).Date;
                case Kind.Time:
                    {
                        string s = v as string;
                        TimeSpan ts;
                        if (s != null && TimeSpan.TryParse(s, Inv, out ts)) return ts;
                        return ToDate(v).TimeOfDay;
                    }
                case Kind.NVarChar:
                    {
                        string s = ToText(v);
                        if (t.Fixed && t.Size > 0 && s.Length < t.Size) s = s.PadRight(t.Size);
                        return s;
                    }
                case Kind.VarBinary:
                    if (v is byte[]) return v;
                    return Encoding.GetEncoding(1252).GetBytes(ToText(v));
                case Kind.Guid:
                    if (v is byte[] && ((byte[])v).Length == 16) return new Guid((byte[])v);
                    return Guid.Parse(ToText(v));
            }
            return v;
        }

        // Type of an expression column (no declared type), from the SQLite values it holds.
        public static SqlType Infer(List<object[]> rows, int col)
        {
            bool anyLong = false, anyDouble = false, anyString = false, anyBlob = false, allDates = true;
            long min = 0, max = 0; int maxLen = 1;
            foreach (object[] r in rows)
            {
                object v = r[col];
                if (v == null) continue;
                if (v is long) { long l = (long)v; if (!anyLong) { min = max = l; } anyLong = true; min = Math.Min(min, l); max = Math.Max(max, l); allDates = false; }
                else if (v is double) { anyDouble = true; allDates = false; }
                else if (v is string) { string s = (string)v; anyString = true; maxLen = Math.Max(maxLen, s.Length); if (!IsDateText(s)) allDates = false; }
                else if (v is byte[]) { anyBlob = true; maxLen = Math.Max(maxLen, ((byte[])v).Length); allDates = false; }
            }
            if (anyBlob) return SqlType.VarBinary(maxLen > 8000 ? -1 : maxLen);
            if (anyString) return allDates ? SqlType.DateTime() : SqlType.NVarChar(maxLen > 4000 ? -1 : maxLen);
            if (anyDouble) return SqlType.Float(8);
            if (anyLong && (min < int.MinValue || max > int.MaxValue)) return SqlType.Int(8);
            return SqlType.Int(4);
        }
    }

    public static class Functions
    {
        static readonly CompareInfo Cmp = CultureInfo.InvariantCulture.CompareInfo;
        static readonly CompareOptions CmpOpt = CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth;

        // SQL Server's default collation: case-insensitive, trailing spaces ignored.
        public static int Compare(string a, string b)
        {
            int c = Cmp.Compare((a ?? "").TrimEnd(' '), (b ?? "").TrimEnd(' '), CmpOpt);
            return c;
        }

        static object A(object[] a, int i) { return i < a.Length && !(a[i] is DBNull) ? a[i] : null; }

        public static void Register(SqliteConnection c, Engine e)
        {
            c.CreateCollation("NOCASE", (x, y) => Compare(x, y));
            c.CreateFunction("like", (object[] a) => Like(A(a, 0), A(a, 1), A(a, 2)), true);
            c.CreateFunction("__add", (object[] a) => Add(A(a, 0), A(a, 1)), true);
            c.CreateFunction("__sub", (object[] a) => Sub(A(a, 0), A(a, 1)), true);
            c.CreateFunction("__convert", (object[] a) => ConvertTo(Values.ToText(A(a, 0)), A(a, 1), A(a, 2), false), true);
            c.CreateFunction("__try_convert", (object[] a) => ConvertTo(Values.ToText(A(a, 0)), A(a, 1), A(a, 2), true), true);
            c.CreateFunction("__dateadd", (object[] a) => DateAdd(Values.ToText(A(a, 0)), A(a, 1), A(a, 2)), true);
            c.CreateFunction("__datediff", (object[] a) => DateDiff(Values.ToText(A(a, 0)), A(a, 1), A(a, 2)), true);
            c.CreateFunction("__datepart", (object[] a) => DatePart(Values.ToText(A(a, 0)), A(a, 1)), true);
            c.CreateFunction("__datename", (object[] a) => DateName(Values.ToText(A(a, 0)), A(a, 1)), true);
            c.CreateFunction("__eomonth", (object[] a) => { if (A(a, 0) == null) return null; DateTime d = Values.ToDate(A(a, 0)); d = new DateTime(d.Year, d.Month, 1).AddMonths(1 + (A(a, 1) == null ? 0 : (int)Values.ToLong(A(a, 1)))).AddDays(-1); return (object)Values.FormatDate(d); }, true);
            c.CreateFunction("__len", (object[] a) => A(a, 0) == null ? null : (object)(long)Values.ToText(A(a, 0)).TrimEnd(' ').Length, true);
            // DATALENGTH here gives 8 for any integer or float and two bytes per character for any
            // text. SQL Server gives 4 for an int and one byte per character for varchar.
            c.CreateFunction("__datalength", (object[] a) => { object v = A(a, 0); if (v == null) return null; if (v is byte[]) return (object)(long)((byte[])v).Length; if (v is long) return (object)8L; if (v is double) return (object)8L; return (object)(long)(Values.ToText(v).Length * 2); }, true);
            c.CreateFunction("__charindex", (object[] a) =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                string sub = Values.ToText(A(a, 0)), s = Values.ToText(A(a, 1));
                int start = A(a, 2) == null ? 0 : Math.Max(0, (int)Values.ToLong(A(a, 2)) - 1);
                if (start > s.Length) return (object)0L;
                // An empty search string matches at the start offset here, giving that offset plus
                // one (1 with no start). SQL Server's CHARINDEX returns 0 for an empty search
                // string.
                return (object)(long)(Cmp.IndexOf(s, sub, start, CmpOpt) + 1);
            }, true);
            c.CreateFunction("__patindex", (object[] a) =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                string p = Values.ToText(A(a, 0));
                if (p.StartsWith("%")) p = p.Substring(1);
                if (p.EndsWith("%")) p = p.Substring(0, p.Length - 1);
                // Only one leading and one trailing % are stripped, and the regex is not anchored,
                // so a pattern without a leading % still matches mid-string. PATINDEX('ab%',
                // 'xab') gives 2 here and 0 in SQL Server.
                Match m = new Regex(LikeRegexBody(p, null), RegexOptions.IgnoreCase | RegexOptions.Singleline).Match(Values.ToText(A(a, 1)));
                return (object)(long)(m.Success ? m.Index + 1 : 0);
            }, true);
            // A negative length is clamped to 0 and yields an empty string here. SQL Server's LEFT
            // and RIGHT raise an invalid length error instead.
            c.CreateFunction("__left", (object[] a) => { if (A(a, 0) == null || A(a, 1) == null) return null; string s = Values.ToText(A(a, 0)); int n = (int)Math.Max(0, Values.ToLong(A(a, 1))); return (object)(n >= s.Length ? s : s.Substring(0, n)); }, true);
            c.CreateFunction("__right", (object[] a) => { if (A(a, 0) == null || A(a, 1) == null) return null; string s = Values.ToText(A(a, 0)); int n = (int)Math.Max(0, Values.ToLong(A(a, 1))); return (object)(n >= s.Length ? s : s.Substring(s.Length - n)); }, true);
            // A negative count gives an empty string here, where SQL Server's REPLICATE returns
            // NULL.
            c.CreateFunction("__replicate", (object[] a) => { if (A(a, 0) == null || A(a, 1) == null) return null; var sb = new StringBuilder(); string s = Values.ToText(A(a, 0)); for (long i = Values.ToLong(A(a, 1)); i > 0; i--) sb.Append(s); return (object)sb.ToString(); }, true);
            // A negative count gives an empty string here, where SQL Server's SPACE returns NULL.
            c.CreateFunction("__space", (object[] a) => A(a, 0) == null ? null : (object)new string(' ', (int)Math.Max(0, Values.ToLong(A(a, 0)))), true);
            c.CreateFunction("__reverse", (object[] a) => { if (A(a, 0) == null) return null; char[] ch = Values.ToText(A(a, 0)).ToCharArray(); Array.Reverse(ch); return (object)new string(ch); }, true);
            c.CreateFunction("__stuff", (object[] a) =>
            {
                if (A(a, 0) == null || A(a, 1) == null || A(a, 2) == null) return null;
                string s = Values.ToText(A(a, 0));
                int start = (int)Values.ToLong(A(a, 1)) - 1, len = (int)Values.ToLong(A(a, 2));
                if (start < 0 || start >= s.Length || len < 0) return null;
                len = Math.Min(len, s.Length - start);
                return (object)(s.Substring(0, start) + (Values.ToText(A(a, 3)) ?? "") + s.Substring(start + len));
            }, true);
            c.CreateFunction("__str", (object[] a) =>
            {
                if (A(a, 0) == null) return null;
                int len = A(a, 1) == null ? 10 : (int)Values.ToLong(A(a, 1));
                int dec = A(a, 2) == null ? 0 : (int)Values.ToLong(A(a, 2));
                string s = Math.Round(Values.ToDouble(A(a, 0)), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Values.Inv);
                return (object)(s.Length > len ? new string('*', len) : s.PadLeft(len));
            }, true);
            c.CreateFunction("__concat", (object[] a) => { var sb = new StringBuilder(); for (int i = 0; i < a.Length; i++) sb.Append(Values.ToText(A(a, i)) ?? ""); return (object)sb.ToString(); }, true);
            c.CreateFunction("__floor", (object[] a) => Num1(A(a, 0), Math.Floor), true);
            c.CreateFunction("__ceiling", (object[] a) => Num1(A(a, 0), Math.Ceiling), true);
            c.CreateFunction("__sign", (object[] a) => Num1(A(a, 0), x => Math.Sign(x)), true);
            // A negative argument gives NaN here, where SQL Server raises an invalid floating
            // point operation error.
            c.CreateFunction("__sqrt", (object[] a) => A(a, 0) == null ? null : (object)Math.Sqrt(Values.ToDouble(A(a, 0))), true);
            c.CreateFunction("__exp", (object[] a) => A(a, 0) == null ? null : (object)Math.Exp(Values.ToDouble(A(a, 0))), true);
            c.CreateFunction("__log", (object[] a) => A(a, 0) == null ? null : (object)(A(a, 1) == null ? Math.Log(Values.ToDouble(A(a, 0))) : Math.Log(Values.ToDouble(A(a, 0)), Values.ToDouble(A(a, 1)))), true);
            c.CreateFunction("__power", (object[] a) =>
            {
                if (A(a, 0) == null || A(a, 1) == null) return null;
                double r = Math.Pow(Values.ToDouble(A(a, 0)), Values.ToDouble(A(a, 1)));
                // A fractional result stays a float even when the first argument is an integer.
                // POWER(2, -1) gives 0.5 here, while SQL Server keeps the first argument's integer
                // type and gives 0.
                return A(a, 0) is long && r == Math.Floor(r) && Math.Abs(r) < 9e18 ? (object)(long)r : (object)r;
            }, true);
            c.CreateFunction("__round", (object[] a) =>
            {
                object v = A(a, 0);
                if (v == null) return null;
                int n = A(a, 1) == null ? 0 : (int)Values.ToLong(A(a, 1));
                bool trunc = A(a, 2) != null && Values.ToLong(A(a, 2)) != 0;
                if (v is long && n >= 0) return v;
                decimal d = Convert.ToDecimal(Values.ToDouble(v));
                decimal f = 1;
                for (int i = 0; i < Math.Abs(n); i++) f *= 10;
                decimal r = n >= 0 ? (trunc ? Math.Truncate(d * f) / f : Math.Round(d, Math.Min(n, 28), MidpointRounding.AwayFromZero))
                                   : (trunc ? Math.Truncate(d / f) * f : Math.Round(d / f, MidpointRounding.AwayFromZero) * f);
                if (v is long) return (object)(long)r;
                return (object)(double)r;
            }, true);
            c.CreateFunction("__newid", (object[] a) => (object)Guid.NewGuid().ToString().ToUpperInvariant(), false);
            // SQL Server's ISNUMERIC also returns 1 for text such as '$'. TryNumber rejects that
            // text, so it gives 0 here.
            c.CreateFunction("__isnumeric", (object[] a) => { object n; return (object)(A(a, 0) != null && Values.TryNumber(A(a, 0), out n) ? 1L : 0L); }, true);
            c.CreateFunction("__isdate", (object[] a) => { DateTime d; return (object)(A(a, 0) is string && Values.TryParseDate((string)A(a, 0), out d) ? 1L : 0L); }, true);
            c.CreateFunction("__format", (object[] a) => Format(A(a, 0), Values.ToText(A(a, 1)), Values.ToText(A(a, 2))), true);
            c.CreateFunction("__udf", (object[] a) =>
            {
                var args = new object[Math.Max(0, a.Length - 2)];
                for (int i = 2; i < a.Length; i++) args[i - 2] = A(a, i);
                return e.CallFunction(Values.ToText(A(a, 0)), Values.ToText(A(a, 1)), args);
            }, false);
            c.CreateFunction("__object_id", (object[] a) => A(a, 0) == null ? null : e.ObjectId(Values.ToText(A(a, 0))), false);
        }

        static object Num1(object v, Func<double, double> f)
        {
            if (v == null) return null;
            // Integers pass through unchanged for every function routed here, including __sign.
            // SIGN(5) therefore returns 5 in this stub, where SQL Server returns 1.
            if (v is long) return v;
            double r = f(Values.ToDouble(v));
            return r;
        }

        // ----- '+' and '-' -----
        public static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is byte[] && b is byte[])
            {
                byte[] x = (byte[])a, y = (byte[])b, r = new byte[x.Length + y.Length];
                Buffer.BlockCopy(x, 0, r, 0, x.Length); Buffer.BlockCopy(y, 0, r, x.Length, y.Length);
                return r;
            }
            if (a is string && b is string) return (string)a + (string)b;
            if (a is string && Values.IsDateText((string)a) && Values.IsNumber(b)) return Values.FormatDate(Values.ToDate(a).AddDays(Values.ToDouble(b)));
            if (b is string && Values.IsDateText((string)b) && Values.IsNumber(a)) return Values.FormatDate(Values.ToDate(b).AddDays(Values.ToDouble(a)));
            object x1 = ToNum(a, b), y1 = ToNum(b, a);
            if (x1 is long && y1 is long)
            {
                long l1 = (long)x1, l2 = (long)y1;
                long s = l1 + l2;
                // When the 64-bit sum overflows, the result becomes a float here. SQL Server
                // raises an arithmetic overflow error instead.
                if (((l1 ^ s) & (l2 ^ s)) < 0) return (double)l1 + l2;
                return s;
            }
            return Convert.ToDouble(x1) + Convert.ToDouble(y1);
        }

        public static object Sub(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is string && Values.IsDateText((string)a) && Values.IsNumber(b)) return Values.FormatDate(Values.ToDate(a).AddDays(-Values.ToDouble(b)));
            if (a is string && Values.IsDateText((string)a) && b is string && Values.IsDateText((string)b))
                return Values.FormatDate(new DateTime(1900, 1, 1) + (Values.ToDate(a) - Values.ToDate(b)));
            object x1 = ToNum(a, b), y1 = ToNum(b, a);
            if (x1 is long && y1 is long) return (long)x1 - (long)y1;
            return Convert.ToDouble(x1) - Convert.ToDouble(y1);
        }

        static object ToNum(object v, object other)
        {
            if (v is long || v is double) return v;
            object n;
            if (Values.TryNumber(v, out n)) return n;
            string type = other is double ? "float" : "int";
            throw new SqlError(245, "Conversion failed when converting the varchar value '" + Values.ToText(v) + "' to data type " + type + ".");
        }

        // ----- LIKE with SQL Server patterns: % _ [abc] [^a] [a-z], case-insensitive -----
        static readonly ConcurrentDictionary<string, Regex> LikeCache = new ConcurrentDictionary<string, Regex>();

        static object Like(object pattern, object value, object escape)
        {
            if (pattern == null || value == null) return null;
            string p = Values.ToText(pattern), esc = Values.ToText(escape);
            Regex re = LikeCache.GetOrAdd(p + "\u0001" + esc, k => new Regex("^" + LikeRegexBody(p, esc) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant));
            return re.IsMatch(Values.ToText(value)) ? 1L : 0L;
        }

        static string LikeRegexBody(string p, string esc)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                if (!string.IsNullOrEmpty(esc) && c == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int close = p.IndexOf(']', i + 1);
                    if (close < 0) { sb.Append("\\["); continue; }
                    string set = p.Substring(i + 1, close - i - 1);
                    bool neg = set.StartsWith("^");
                    if (neg) set = set.Substring(1);
                    sb.Append('[').Append(neg ? "^" : "").Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = close;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return sb.ToString();
        }

        // ----- CAST / CONVERT -----
        public static object ConvertTo(string type, object v, object style, bool tryMode)
        {
            try { return ConvertTo(type, v, style); }
            catch (SqlError) { if (tryMode) return null; throw; }
            catch (Exception) { if (tryMode) return null; throw new SqlError(245, "Conversion failed when converting the value to data type " + type + "."); }
        }

        public static object ConvertTo(string type, object v, object style)
        {
            if (v == null || type == null) return null;
            SqlType t = SqlType.FromDeclared(type);
            if (t == null) return v;
            int st = style == null ? -1 : (int)Values.ToLong(style);
            switch (t.Kind)
            {
                case Kind.Int:
                    {
                        if (v is string && Values.IsDateText((string)v)) return (long)Math.Floor((Values.ToDate(v) - new DateTime(1900, 1, 1)).TotalDays + 0.5);
                        // Values are not checked against the int range. CAST('3000000000' AS int)
                        // returns 3000000000 here, where SQL Server raises an overflow error.
                        long l = Values.ToLong(v, t.Name);
                        return l;
                    }
                case Kind.Bit: return Values.ToLong(v, "bit") != 0 ? 1L : 0L;
                case Kind.Float: return Values.ToDouble(v);
                case Kind.Decimal:
                    {
                        decimal d = v is long ? (decimal)(long)v : Convert.ToDecimal(Values.ToDouble(v, "numeric"));
                        // Decimal results come back as double, so only about 15 to 17 significant
                        // digits survive. SQL Server's numeric holds up to 38 digits.
                        return (double)Math.Round(d, Math.Min((int)t.Scale, 28), MidpointRounding.AwayFromZero);
                    }
                case Kind.DateTime: return Values.FormatDate(ParseDateStyle(v, st));
                case Kind.Date: return Values.FormatDate(ParseDateStyle(v, st).Date);
                case Kind.Time: return ParseDateStyle(v, st).ToString("HH:mm:ss.fffffff", Values.Inv);
                case Kind.NVarChar:
                    {
                        string s;
                        if (v is string && Values.IsDateText((string)v)) s = FormatDateStyle(Values.ToDate(v), st);
                        else if (v is double && st < 0) s = FormatFloat((double)v);
                        else s = Values.ToText(v);
                        int len = type.Contains("(") ? t.Size : 30;
                        if (len > 0 && s.Length > len) s = s.Substring(0, len);
                        if (t.Fixed && len > 0) s = s.PadRight(len);
                        return s;
                    }
                case Kind.VarBinary:
                    if (v is byte[]) return v;
                    if (v is long) { long l = (long)v; byte[] b = BitConverter.GetBytes((int)l); Array.Reverse(b); return b; }
                    return Encoding.GetEncoding(1252).GetBytes(Values.ToText(v));
                case Kind.Guid: return Guid.Parse(Values.ToText(v)).ToString().ToUpperInvariant();
            }
            return v;
        }

        static string FormatFloat(double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Values.Inv);
            return d.ToString("G15", Values.Inv);
        }

        static DateTime ParseDateStyle(object v, int style)
        {
            if (!(v is string)) return Values.ToDate(v);
            string s = ((string)v).Trim();
            string[] f = null;
            switch (style)
            {
                case 103: f = new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss", "d/M/yyyy H:mm:ss", "dd/MM/yyyy HH:mm" }; break;
                case 3: f = new[] { "dd/MM/yy", "d/M/yy" }; break;
                case 101: f = new[] { "MM/dd/yyyy", "M/d/yyyy" }; break;
                case 1: f = new[] { "MM/dd/yy", "M/d/yy" }; break;
                case 104: f = new[] { "dd.MM.yyyy", "d.M.yyyy" }; break;
                case 105: f = new[] { "dd-MM-yyyy", "d-M-yyyy" }; break;
                case 112: f = new[] { "yyyyMMdd" }; break;
            }
            DateTime d;
            if (f != null && DateTime.TryParseExact(s, f, Values.Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return Values.ToDate(s);
        }

        static readonly string[] Months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        static string FormatDateStyle(DateTime d, int style)
        {
            var inv = Values.Inv;
            switch (style)
            {
                case 1: return d.ToString("MM/dd/yy", inv);
                case 101: return d.ToString("MM/dd/yyyy", inv);
                case 2: return d.ToString("yy.MM.dd", inv);
                case 102: return d.ToString("yyyy.MM.dd", inv);
                case 3: return d.ToString("dd/MM/yy", inv);
                case 103: return d.ToString("dd/MM/yyyy", inv);
                case 4: return d.ToString("dd.MM.yy", inv);
                case 104: return d.ToString("dd.MM.yyyy", inv);
                case 5: return d.ToString("dd-MM-yy", inv);
                case 105: return d.ToString("dd-MM-yyyy", inv);
                case 6: return d.ToString("dd ", inv) + Months[d.Month - 1] + d.ToString(" yy", inv);
                case 106: return d.ToString("dd ", inv) + Months[d.Month - 1] + d.ToString(" yyyy", inv);
                case 8: case 108: return d.ToString("HH:mm:ss", inv);
                case 10: return d.ToString("MM-dd-yy", inv);
                case 110: return d.ToString("MM-dd-yyyy", inv);
                case 11: return d.ToString("yy/MM/dd", inv);
                case 111: return d.ToString("yyyy/MM/dd", inv);
                case 12: return d.ToString("yyMMdd", inv);
                case 112: return d.ToString("yyyyMMdd", inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", inv);
                case 21: case 121: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", inv);
                case 23: return d.ToString("yyyy-MM-dd", inv);
                case 126: return d.ToString("yyyy-MM-ddTHH:mm:ss.fff", inv);
                case 114: return d.ToString("HH:mm:ss:fff", inv);
            }
            int h = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
            return Months[d.Month - 1] + " " + d.Day.ToString(inv).PadLeft(2) + " " + d.Year.ToString(inv) + " " +
                   h.ToString(inv).PadLeft(2) + ":" + d.Minute.ToString("00", inv) + (d.Hour < 12 ? "AM" : "PM");
        }

        // ----- dates -----
        static string Part(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new SqlError(155, "'" + p + "' is not a recognized datepart option.");
        }

        static object DateAdd(string part, object n, object d)
        {
            if (n == null || d == null) return null;
            DateTime t = Values.ToDate(d);
            double k = Values.ToDouble(n);
            int ki = (int)Math.Truncate(k);
            switch (Part(part))
            {
                case "year": t = t.AddYears(ki); break;
                case "quarter": t = t.AddMonths(3 * ki); break;
                case "month": t = t.AddMonths(ki); break;
                case "dayofyear": case "day": case "weekday": t = t.AddDays(ki); break;
                case "week": t = t.AddDays(7 * ki); break;
                case "hour": t = t.AddHours(ki); break;
                case "minute": t = t.AddMinutes(ki); break;
                case "second": t = t.AddSeconds(ki); break;
                case "millisecond": t = t.AddMilliseconds(ki); break;
            }
            return Values.FormatDate(t);
        }

        static object DateDiff(string part, object a, object b)
        {
            if (a == null || b == null) return null;
            DateTime x = Values.ToDate(a), y = Values.ToDate(b);
            switch (Part(part))
            {
                case "year": return (long)(y.Year - x.Year);
                case "quarter": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                case "month": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                case "dayofyear": case "day": case "weekday": return (long)(y.Date - x.Date).TotalDays;
                case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                case "hour": return (long)(Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": return (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": return (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                case "millisecond": return (long)(Trunc(y, TimeSpan.TicksPerMillisecond) - Trunc(x, TimeSpan.TicksPerMillisecond)) / TimeSpan.TicksPerMillisecond;
            }
            return null;
        }

        static long Trunc(DateTime d, long unit) { return d.Ticks - d.Ticks % unit; }

        static object DatePart(string part, object d)
        {
            if (d == null) return null;
            DateTime t = Values.ToDate(d);
            switch (Part(part))
            {
                case "year": return (long)t.Year;
                case "quarter": return (long)((t.Month - 1) / 3 + 1);
                case "month": return (long)t.Month;
                case "dayofyear": return (long)t.DayOfYear;
                case "day": return (long)t.Day;
                case "week": return (long)((t.DayOfYear + (int)new DateTime(t.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                // Weekday numbering is fixed with Sunday as 1, as under SQL Server's default US
                // setting. SQL Server shifts this numbering with SET DATEFIRST, which has no
                // counterpart here.
                case "weekday": return (long)((int)t.DayOfWeek + 1);
                case "hour": return (long)t.Hour;
                case "minute": return (long)t.Minute;
                case "second": return (long)t.Second;
                case "millisecond": return (long)t.Millisecond;
            }
            return null;
        }

        static readonly string[] MonthNames = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        static object DateName(string part, object d)
        {
            if (d == null) return null;
            DateTime t = Values.ToDate(d);
            string p = Part(part);
            if (p == "month") return MonthNames[t.Month - 1];
            // Day and month names are always English here. SQL Server's DATENAME follows the
            // session language.
            if (p == "weekday") return t.DayOfWeek.ToString();
            return Values.ToText(DatePart(part, d));
        }

        static object Format(object v, string fmt, string culture)
        {
            if (v == null || fmt == null) return null;
            CultureInfo ci = string.IsNullOrEmpty(culture) ? CultureInfo.GetCultureInfo("en-US") : CultureInfo.GetCultureInfo(culture);
            if (v is string && Values.IsDateText((string)v)) return Values.ToDate(v).ToString(fmt, ci);
            if (v is long) return ((long)v).ToString(fmt, ci);
            if (v is double) return ((double)v).ToString(fmt, ci);
            return Values.ToText(v);
        }
    }
}
