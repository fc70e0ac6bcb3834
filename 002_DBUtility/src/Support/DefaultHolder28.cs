// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DefaultHolder28
    {
        public static string BaseStructPrepare(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string BuildFilter(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetClassName(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetOpenId(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetPicNames(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetPriceField(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetScopeWhere(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetTitleInFieldDispForPType(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string GetValue(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string Invoke(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
        public static string Resolve(DBUtility.PhoneInterface.BasePhoneInterface obj, string dbName) => obj.SelectszdwUid(dbName);
    }
}
