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
    public class SingletonSentinel021
    {
        public static void Add(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void AddEntry(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void AddItem(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void AddParameter(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void SetItem(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void SetValue(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
        public static void Write(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
    }
}
