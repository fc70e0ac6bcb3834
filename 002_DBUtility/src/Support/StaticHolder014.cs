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
    public class StaticHolder014
    {
        public static string Check(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetMode(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetOption(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetServe(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetSetting(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
        public static string GetTableSuffix(BasePhoneInterface p, string dbName) => p.GetSysDataCW(dbName);
    }
}
