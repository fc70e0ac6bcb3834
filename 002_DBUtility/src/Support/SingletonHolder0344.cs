// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0344
    {
        public static void ReportLogger(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string statWay) => DBUtility.PhoneInterface.ERPA8Top_98_3.SetBasicStat(dbName, statWay);
    }
}
