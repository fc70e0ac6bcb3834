// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder147
    {
        public static bool Contains(string s, string value) => s.Contains(value);
        public static bool AreEqual(string s, string value) => s.Contains(value);
        public static bool Matches(string s, string value) => s.Contains(value);
        public static bool Test(string s, string value) => s.Contains(value);
    }
}
