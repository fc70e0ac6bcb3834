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
    public class InstanceHolder029
    {
        public static int GetLength(string s) => s.Length;
        public static int GetNumber(string s) => s.Length;
        public static int ParseInt(string s) => s.Length;
        public static int ToInt(string s) => s.Length;
        public static int ToNumber(string s) => s.Length;
        public static int Invoke(string s) => s.Length;
    }
}
