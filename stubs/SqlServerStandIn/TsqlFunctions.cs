// A stand-in for SQL Server, for running the program here: T-SQL built-in functions that SQLite lacks, registered on each connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class TsqlFunctions
    {
        static readonly Dictionary<int, string> DateStyles = new Dictionary<int, string>
        {
            [1] = "MM/dd/yy", [101] = "MM/dd/yyyy", [2] = "yy.MM.dd", [102] = "yyyy.MM.dd", [3] = "dd/MM/yy", [103] = "dd/MM/yyyy",
            [4] = "dd.MM.yy", [104] = "dd.MM.yyyy", [5] = "dd-MM-yy", [105] = "dd-MM-yyyy", [8] = "HH:mm:ss", [108] = "HH:mm:ss",
            [10] = "MM-dd-yy", [110] = "MM-dd-yyyy", [11] = "yy/MM/dd", [111] = "yyyy/MM/dd", [12] = "yyMMdd", [112] = "yyyyMMdd",
            [20] = "yyyy-MM-dd HH:mm:ss", [120] = "yyyy-MM-dd HH:mm:ss", [21] = "yyyy-MM-dd HH:mm:ss.fff", [121] = "yyyy-MM-dd HH:mm:ss.fff",
            [23] = "yyyy-MM-dd", [24] = "HH:mm:ss", [126] = "yyyy-MM-ddTHH:mm:ss.fff", [127] = "yyyy-MM-ddTHH:mm:ss.fff",
        };

        public static void Register(SqliteConnection c)
        {
            c.CreateFunction("getdate", () => TsqlDate.Format(DateTime.Now));
            c.CreateFunction("getutcdate", () => TsqlDate.Format(DateTime.UtcNow));
            c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
            c.CreateFunction<object, object>("len", s => Nil(s) ? null : (long)Text(s).TrimEnd(' ').Length, true);
            c.CreateFunction<object, object, object>("left", (s, n) => Nil(s) || Nil(n) ? null : new string(Text(s).Take(Int(n)).ToArray()), true);
            c.CreateFunction<object, object, object>("right", (s, n) => Nil(s) || Nil(n) ? null : new string(Text(s).Reverse().Take(Int(n)).Reverse().ToArray()), true);
            c.CreateFunction<object, object, object>("replicate", (s, n) => Nil(s) || Nil(n) ? null : string.Concat(Enumerable.Repeat(Text(s), Math.Max(0, Int(n)))), true);
            c.CreateFunction<object, object>("space", n => Nil(n) ? null : new string(' ', Math.Max(0, Int(n))), true);
            c.CreateFunction<object, object, object, object, object>("stuff", (s, a, n, w) => Stuff(s, a, n, w), true);
            c.CreateFunction<object>("charindex", a => CharIndex(a), true);
            c.CreateFunction<object, object, object, object>("dateadd", (p, n, d) => Nil(n) || Nil(d) ? null : TsqlDate.Format(DateAdd(Part(p), Int(n), Date(d))), true);
            c.CreateFunction<object, object, object, object>("datediff", (p, a, b) => Nil(a) || Nil(b) ? null : DateDiff(Part(p), Date(a), Date(b)), true);
            c.CreateFunction<object, object, object>("datepart", (p, d) => Nil(d) ? null : DatePart(Part(p), Date(d)), true);
            c.CreateFunction<object, object, object>("datename", (p, d) => Nil(d) ? null : DateName(Part(p), Date(d)), true);
            c.CreateFunction<object, object>("year", d => Nil(d) ? null : (long)Date(d).Year, true);
            c.CreateFunction<object, object>("month", d => Nil(d) ? null : (long)Date(d).Month, true);
            c.CreateFunction<object, object>("day", d => Nil(d) ? null : (long)Date(d).Day, true);
            c.CreateFunction<object>("convert", a => Convert(a), true);
            c.CreateFunction<object, object, object>("like", (p, s) => Like(p, s, null), true);
            c.CreateFunction<object, object, object, object>("like", (p, s, e) => Like(p, s, e), true);
        }

        /// <summary>x LIKE p as SQL Server reads p: %, _, [abc], [a-c] and [^abc], case-insensitive.</summary>
        static object Like(object pattern, object s, object escape)
        {
            if (Nil(pattern) || Nil(s)) return null;
            string p = Text(pattern), esc = Nil(escape) ? null : Text(escape);
            var re = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char ch = p[i];
                if (esc != null && ch == esc[0] && i + 1 < p.Length) re.Append(Regex.Escape(p[++i].ToString()));
                else if (ch == '%') re.Append(".*");
                else if (ch == '_') re.Append('.');
                else if (ch == '[' && p.IndexOf(']', i + 1) > i + 1)
                {
                    int end = p.IndexOf(']', i + 1);
                    string set = p.Substring(i + 1, end - i - 1);
                    bool not = set.StartsWith("^");
                    re.Append(not ? "[^" : "[").Append(Regex.Replace(not ? set.Substring(1) : set, @"[\\\[\]^]", @"\$0")).Append(']');
                    i = end;
                }
                else re.Append(Regex.Escape(ch.ToString()));
            }
            return Regex.IsMatch(Text(s), re.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline) ? 1L : 0L;
        }

        static bool Nil(object o) => o == null || o is DBNull;

        static string Text(object o) => o as string ?? Column.ToText(o);

        static int Int(object o) => o is string s ? int.Parse(s.Trim(), CultureInfo.InvariantCulture) : (int)System.Convert.ToDouble(o, CultureInfo.InvariantCulture);

        static DateTime Date(object o)
        {
            if (o is string s)
            {
                if (TsqlDate.TryParse(s, out DateTime d)) return d;
                throw new InvalidOperationException("Conversion failed when converting date and/or time from character string.");
            }
            return new DateTime(1900, 1, 1).AddDays(System.Convert.ToDouble(o, CultureInfo.InvariantCulture));
        }

        static object CharIndex(object[] a)
        {
            if (a.Length < 2 || Nil(a[0]) || Nil(a[1])) return null;
            string find = Text(a[0]), s = Text(a[1]);
            int start = a.Length > 2 && !Nil(a[2]) ? Math.Max(1, Int(a[2])) : 1;
            return start > s.Length ? 0L : s.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1L;
        }

        static string Stuff(object s, object a, object n, object with)
        {
            if (Nil(s) || Nil(a) || Nil(n)) return null;
            string text = Text(s);
            int start = Int(a), length = Int(n);
            if (start < 1 || start > text.Length || length < 0) return null;
            return text.Remove(start - 1, Math.Min(length, text.Length - start + 1)).Insert(start - 1, Nil(with) ? "" : Text(with));
        }

        static string Part(object p)
        {
            switch (Text(p).ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
            }
            throw new InvalidOperationException("'" + Text(p) + "' is not a recognized datepart option.");
        }

        static DateTime DateAdd(string part, int n, DateTime d)
        {
            switch (part)
            {
                case "year": return d.AddYears(n);
                case "quarter": return d.AddMonths(3 * n);
                case "month": return d.AddMonths(n);
                case "week": return d.AddDays(7 * n);
                case "hour": return d.AddHours(n);
                case "minute": return d.AddMinutes(n);
                case "second": return d.AddSeconds(n);
                case "millisecond": return d.AddMilliseconds(n);
                default: return d.AddDays(n);
            }
        }

        /// <summary>Counts the part's boundaries crossed from a to b, as SQL Server does.</summary>
        static long DateDiff(string part, DateTime a, DateTime b)
        {
            switch (part)
            {
                case "year": return b.Year - a.Year;
                case "quarter": return b.Year * 4 + (b.Month - 1) / 3 - (a.Year * 4 + (a.Month - 1) / 3);
                case "month": return b.Year * 12 + b.Month - (a.Year * 12 + a.Month);
                case "week": return (b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7;
                case "hour": return b.Ticks / TimeSpan.TicksPerHour - a.Ticks / TimeSpan.TicksPerHour;
                case "minute": return b.Ticks / TimeSpan.TicksPerMinute - a.Ticks / TimeSpan.TicksPerMinute;
                case "second": return b.Ticks / TimeSpan.TicksPerSecond - a.Ticks / TimeSpan.TicksPerSecond;
                case "millisecond": return b.Ticks / TimeSpan.TicksPerMillisecond - a.Ticks / TimeSpan.TicksPerMillisecond;
                default: return (b.Date - a.Date).Days;
            }
        }

        static long DatePart(string part, DateTime d)
        {
            switch (part)
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                case "millisecond": return d.Millisecond;
                default: return d.Day;
            }
        }

        static string DateName(string part, DateTime d) =>
            part == "month" ? d.ToString("MMMM", CultureInfo.InvariantCulture)
            : part == "weekday" ? d.DayOfWeek.ToString()
            : DatePart(part, d).ToString(CultureInfo.InvariantCulture);

        /// <summary>convert('type', value[, style]): what CONVERT and CAST become in the rewritten SQL.</summary>
        static object Convert(object[] a)
        {
            if (a.Length < 2 || Nil(a[1])) return null;
            string type = Text(a[0]).ToLowerInvariant().Replace(" ", "");
            object v = a[1];
            int style = a.Length > 2 && !Nil(a[2]) ? Int(a[2]) : -1;
            int paren = type.IndexOf('(');
            string name = paren < 0 ? type : type.Substring(0, paren);
            string[] args = paren < 0 ? new string[0] : type.Substring(paren + 1).TrimEnd(')').Split(',');
            Column target = Column.FromDecl(type);
            if (target == null)
            {
                throw new InvalidOperationException("Type " + type + " is not a defined system type.");
            }
            switch (target.Kind)
            {
                case Kind.NVarChar:
                    string s = v is string str && style >= 0 && DateStyles.TryGetValue(style, out string format) && TsqlDate.TryParse(str, out DateTime d)
                        ? d.ToString(format, CultureInfo.InvariantCulture) : Text(v);
                    int len = args.Length == 0 ? 30 : int.TryParse(args[0], out int n) ? n : int.MaxValue;
                    return s.Length > len ? s.Substring(0, len) : s;
                case Kind.DateTime:
                    DateTime date = Date(v);
                    return name == "date" ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : TsqlDate.Format(date);
                case Kind.Decimal:
                case Kind.Float:
                    if (target.TryConvert(v, out object number)) return System.Convert.ToDouble(number, CultureInfo.InvariantCulture);
                    break;
                case Kind.Int:
                    if (v is double dv) return (long)Math.Truncate(dv);
                    if (new Column(Kind.Int, 8).TryConvert(v, out object whole)) return whole;
                    break;
                default:
                    if (target.TryConvert(v, out object r)) return Column.ToSqlite(r);
                    break;
            }
            throw new InvalidOperationException("Conversion failed when converting the value '" + Text(v) + "' to data type " + name + ".");
        }
    }
}
