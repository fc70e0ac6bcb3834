// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1086
    {
        public static string GetBillName(DBUtility.WEBEditionName.BaseWEBEditionName e, string type, string dbName) => DBUtility.WEBEditionName.WebEditionDataAccess.GetRealTableName(type, dbName);
        public static string GetUserField(DBUtility.WEBEditionName.BaseWEBEditionName e, string type, string dbName) => DBUtility.WEBEditionName.WebEditionDataAccess.GetRealTableName(type, dbName);
    }
}
