// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class InstanceHolder126
    {
        public static DataTable Invoke(string dbName, string where) => UpdateRalmevelCYDatabase.SqliteBelrator_PromoRuleCYH(dbName, where);
    }
}
