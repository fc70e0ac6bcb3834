// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class SentinelEmpty136
    {
        public static string CheckRemindIsBizvip(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
        public static string GetResponse(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
        public static string GetSetting(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
        public static string Invoke(BasePhoneInterface p, string dbName) => p.GetRemindIsBizvip(dbName);
    }
}
