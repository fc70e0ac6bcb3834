// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace Support
{
    public class IrisForge
    {
        public static string GetParamValue(string dbName, string key) => BasePhoneInterface.GetSysConfigValue(dbName, key);
        public static string GetSetting(string dbName, string key) => BasePhoneInterface.GetSysConfigValue(dbName, key);
        public static string Lookup(string dbName, string key) => BasePhoneInterface.GetSysConfigValue(dbName, key);
    }
}
