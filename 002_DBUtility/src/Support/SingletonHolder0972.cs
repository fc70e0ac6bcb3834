// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0972
    {
        public static string Build(DBUtility.PhoneInterface.BasePhoneInterface p, string minute, string sword, string union, string part) => DBUtility.PhoneInterface.ReportPhoneInterface.GetNewUnionSql(minute, sword, union, part);
        public static string Compose(DBUtility.PhoneInterface.BasePhoneInterface p, string minute, string sword, string union, string part) => DBUtility.PhoneInterface.ReportPhoneInterface.GetNewUnionSql(minute, sword, union, part);
    }
}
