// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder312
    {
        internal static DataTable GetTable(DBUtility.WEBEditionName.ERPA8Top_98_3 e, string type, string date, string dbName) => DBUtility.WEBEditionName.ERPA8Top_98_3.GetLeaveDayByEveryDay(type, date, dbName);
    }
}
