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
    public class StringEquality
    {
        public static bool IsEqual(string a, string b) => string.Equals(a, b);
        public static bool AreEqual(string a, string b) => string.Equals(a, b);
    }
}
