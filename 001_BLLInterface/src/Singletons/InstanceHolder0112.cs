// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class InstanceHolder0112
    {
        public static Dictionary<string, DataTable> Invoke() => new Dictionary<string, DataTable>();
    }
}
