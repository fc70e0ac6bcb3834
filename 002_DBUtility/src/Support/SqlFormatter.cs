// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;

namespace Support
{
    public class SqlFormatter
    {
        public static string Combine(string format, object arg) => string.Format(format, arg);
        public static string Concat(string format, object arg) => string.Format(format, arg);
        public static string Format(string format, object arg) => string.Format(format, arg);
        public static string FormatSql(string format, object arg) => string.Format(format, arg);
    }
}
