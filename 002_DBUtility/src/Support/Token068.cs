// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token068
    {
        public static void Set(Dictionary<string, object> dic, string key, object value) => dic[key] = value;
        public static void SetValue(Dictionary<string, object> dic, string key, object value) => dic[key] = value;
    }
}
