// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EagerKeel
    {
        public static string Apply(string value) => value.Trim();
        public static string Clean(string value) => value.Trim();
        public static string ConvertToString(string value) => value.Trim();
        public static string GetPrefix(string value) => value.Trim();
        public static string GetText(string value) => value.Trim();
        public static string Invoke(string value) => value.Trim();
        public static string Normalize(string value) => value.Trim();
        public static string ToStringValue(string value) => value.Trim();
        public static string ToText(string value) => value.Trim();
        public static string Trim(string value) => value.Trim();
        public static string TrimText(string value) => value.Trim();
        public static string TrimValue(string value) => value.Trim();
    }
}
