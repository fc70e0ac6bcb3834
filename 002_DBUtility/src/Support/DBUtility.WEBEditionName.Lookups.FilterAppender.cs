// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class FilterAppender
    {
        public static string Append(string a, string b, string c, string d) => a + b + c + d;
        public static string AppendCondition(string a, string b, string c, string d) => a + b + c + d;
        public static string Concat(string a, string b, string c, string d) => a + b + c + d;
    }
}
