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
    public class StaticHolder087
    {
        public static string Substring(string s, int start, int count) => s.Remove(start, count);
        public static string Invoke(string s, int start, int count) => s.Remove(start, count);
        public static string Remove(string s, int start, int count) => s.Remove(start, count);
        public static string Slice(string s, int start, int count) => s.Remove(start, count);
    }
}
