// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class InstanceHolder0122
    {
        public static string Call(UpdateRalmevelCYDatabaseRootObject m) => m.EditionName;
        public static string Call(GetDifDloadInfoByPTypeObject m) => m.EditionName;
        public static string Call(GetDifDloadInfoByBTypeObject m) => m.EditionName;
    }
}
