// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1185
    {
        internal static DataTable QueryApArTotal(DBUtility.PhoneInterface.ReportPhoneInterface p, string dbName, string startTime, string endTime, string btypeId, string judge) => p.GetCmyingshou(dbName, startTime, endTime, btypeId, judge);
    }
}
