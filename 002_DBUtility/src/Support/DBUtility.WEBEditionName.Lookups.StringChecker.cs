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

namespace DBUtility.WEBEditionName.Lookups
{
    public class StringChecker
    {
        public static bool ToBoolean(string value) => string.IsNullOrEmpty(value);
        public static bool Check(string value) => string.IsNullOrEmpty(value);
        public static bool IsEmpty(string value) => string.IsNullOrEmpty(value);
        public static bool IsNotEmpty(string value) => string.IsNullOrEmpty(value);
        public static bool IsNotNull(string value) => string.IsNullOrEmpty(value);
        public static bool IsNullOrEmpty(string value) => string.IsNullOrEmpty(value);
        public static bool IsNullOrWhiteSpace(string value) => string.IsNullOrEmpty(value);
        public static bool IsNotNullOrEmpty(string value) => string.IsNullOrEmpty(value);
    }
}
