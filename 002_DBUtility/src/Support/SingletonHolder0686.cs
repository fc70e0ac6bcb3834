// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0686
    {
        public static DataTable GetCustomerAccountByTime(DBUtility.PhoneInterface.IxreDex_12_0 p, string dbName, string btypeId, string beginDate) => p.GetBeforeData(dbName, btypeId, beginDate);
        public static DataTable QueryTotal(DBUtility.PhoneInterface.IxreDex_12_0 p, string dbName, string btypeId, string beginDate) => p.GetBeforeData(dbName, btypeId, beginDate);
    }
}
