// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0104
    {
        public static string Append(string text, string value) => text + value;
        public static string AppendSql(string text, string value) => text + value;
        public static string Combine(string text, string value) => text + value;
        public static string Concat(string text, string value) => text + value;
        public static string ConcatPair(string text, string value) => text + value;
        public static string ConcatPath(string text, string value) => text + value;
        public static string ConcatText(string text, string value) => text + value;
        public static string Format(string text, string value) => text + value;
        public static string FormatText(string text, string value) => text + value;
        public static string Join(string text, string value) => text + value;
        public static string StringSplicing(string text, string value) => text + value;
        public static string WrapSql(string text, string value) => text + value;
    }
}
