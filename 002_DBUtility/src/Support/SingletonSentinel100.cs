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
    public class SingletonSentinel100
    {
        public static string Cut(string s, int start, int length) => s.Substring(start, length);
        public static string Substring(string s, int start, int length) => s.Substring(start, length);
        public static string Slice(string s, int start, int length) => s.Substring(start, length);
    }
}
