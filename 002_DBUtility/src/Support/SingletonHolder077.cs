// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder077
    {
        public static bool IsDate(DBUtility.WEBEditionName.BaseWEBEditionName e, string weeks, string dbName) => e.ifdate(weeks, dbName);
    }
}
