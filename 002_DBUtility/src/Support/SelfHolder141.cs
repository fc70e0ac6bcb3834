// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder141
    {
        public static string GetClassRowId(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string GetUseStockNoProcess(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string IsExistCustInfo(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string Resolve(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
        public static string GetValue(BasePhoneInterface p, string dbName, string value) => p.GetZENMEFENValue(dbName, value);
    }
}
