// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class SingletonSentinel141
    {
        public static string Format(ref DateTime d, string format) => d.ToString(format);
        public static string FormatDate(ref DateTime d, string format) => d.ToString(format);
        public static string ToText(ref DateTime d, string format) => d.ToString(format);
        public static string FormatDateTime(ref DateTime d, string format) => d.ToString(format);
        public static string Invoke(ref DateTime d, string format) => d.ToString(format);
    }
}
