// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder70
    {
        public static string GetCyclePeriod(DBUtility.WEBEditionName.BaseWEBEditionName e, string dbName) => e.GetCyclePeriod(dbName);
    }
}
