// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class ConditionBuilder
    {
        public static string Build(string a, string b, string c) => a + b + c;
        public static string BuildSelectSql(string a, string b, string c) => a + b + c;
        public static string Concat(string a, string b, string c) => a + b + c;
        public static string Format(string a, string b, string c) => a + b + c;
    }
}
