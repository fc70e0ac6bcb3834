// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder342
    {
        internal static string BuildQuery(DBUtility.PhoneInterface.ERPA8Top_98_3 p, string usebtype, string dbName, string where, string kwhere, string w1, string w2, string w3, string w4, string w5, string w6, string w7) => p.Bill(usebtype, dbName, where, kwhere, w1, w2, w3, w4, w5, w6, w7);
        internal static string BuildReportSql(DBUtility.PhoneInterface.ERPA8Top_98_3 p, string usebtype, string dbName, string where, string kwhere, string w1, string w2, string w3, string w4, string w5, string w6, string w7) => p.Bill(usebtype, dbName, where, kwhere, w1, w2, w3, w4, w5, w6, w7);
    }
}
