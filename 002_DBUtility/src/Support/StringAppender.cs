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
    public class StringAppender
    {
        public static string Append(string a, string b) => string.Concat(a, b);
        public static string Concat(string a, string b) => string.Concat(a, b);
        public static string Invoke(string a, string b) => string.Concat(a, b);
    }
}
