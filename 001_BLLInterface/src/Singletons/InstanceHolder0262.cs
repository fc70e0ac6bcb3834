// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class InstanceHolder0262
    {
        public static string Call(UpdateRalmevelCYDatabaseRootObject m) => m.DbName;
        public static string Call(GetDifDloadInfoByPTypeObject m) => m.DbName;
        public static string Call(GetDifDloadInfoByBTypeObject m) => m.DbName;
        public static string Call(GetBTypeHideConfigDetailModel m) => m.DbName;
    }
}
