// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class QueryFormatter
    {
        public static string BuildSql(string format, object[] args) => string.Format(format, args);
        public static string Format(string format, object[] args) => string.Format(format, args);
    }
}
