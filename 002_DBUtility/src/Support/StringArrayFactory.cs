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
    public class StringArrayFactory
    {
        public static string[] CreateArray(int length) => new string[length];
        public static string[] CreateStringArray(int length) => new string[length];
        public static string[] Create(int length) => new string[length];
        public static string[] NewArray(int length) => new string[length];
    }
}
