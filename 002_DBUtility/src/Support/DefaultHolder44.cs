// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder44
    {
        public static string AddNonMlString(string format, object a, object b) => string.Format(format, a, b);
        public static string Combine(string format, object a, object b) => string.Format(format, a, b);
        public static string Compose(string format, object a, object b) => string.Format(format, a, b);
        public static string Concat(string format, object a, object b) => string.Format(format, a, b);
        public static string Format(string format, object a, object b) => string.Format(format, a, b);
        public static string FormatQuery(string format, object a, object b) => string.Format(format, a, b);
        public static string FormatSql(string format, object a, object b) => string.Format(format, a, b);
        public static string FormatString(string format, object a, object b) => string.Format(format, a, b);
        public static string Invoke(string format, object a, object b) => string.Format(format, a, b);
        public static string SelectStockAreaReport(string format, object a, object b) => string.Format(format, a, b);
    }
}
