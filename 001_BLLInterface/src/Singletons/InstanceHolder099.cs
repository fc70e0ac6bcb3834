// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class InstanceHolder099
    {
        public static void Call(Dictionary<string, object> d, string key, object value) => d.Add(key, value);
    }
}
