// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder031
    {
        public static DataTable Invoke(string dbName, string where) => DBUtility.PhoneInterface.UpdateRalmevelCYDatabase.SqliteBelrator_ContactsCYH(dbName, where);
        public static void Log(string message) => BLL.LogHelper.Error(message);
        public static void LogError(string message) => BLL.LogHelper.Error(message);
        public static void WriteErrorLog(string message) => BLL.LogHelper.Error(message);
        public static void WriteLog(string message) => BLL.LogHelper.Error(message);
    }
}
