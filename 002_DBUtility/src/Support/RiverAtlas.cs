// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class RiverAtlas
    {
        public static string BuildQuery(string format, object arg) => string.Format(format, arg);
        public static string Combine(string format, object arg) => string.Format(format, arg);
        public static string Concat(string format, object arg) => string.Format(format, arg);
        public static string ConcatPair(string format, object arg) => string.Format(format, arg);
        public static string ConcatStrings(string format, object arg) => string.Format(format, arg);
        public static string FillSql(string format, object arg) => string.Format(format, arg);
        public static string Format(string format, object arg) => string.Format(format, arg);
        public static string FormatQuery(string format, object arg) => string.Format(format, arg);
        public static string FormatSql(string format, object arg) => string.Format(format, arg);
        public static string GetSql(string format, object arg) => string.Format(format, arg);
        public static string GetUserCodePassWord(string format, object arg) => string.Format(format, arg);
    }
}
