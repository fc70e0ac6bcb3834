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
    public class SelfHolder029
    {
        public static string GetSettingValue(string dbName, string key) => BasePhoneInterface.GetSysParameter(dbName, key);
        public static string Apply(string dbName, string key) => BasePhoneInterface.GetSysParameter(dbName, key);
        public static string GetPart(string dbName, string key) => BasePhoneInterface.GetSysParameter(dbName, key);
    }
}
