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
    public class InstanceHolder1442
    {
        public static string Replace(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string ReplaceText(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string Invoke(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string Concat(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string Transform(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
    }
}
