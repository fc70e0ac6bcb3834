// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder031
    {
        public static void Log(string message) => DBUtility.LogHelper.WriteLog(message);
        public static void LogError(string message) => DBUtility.LogHelper.WriteLog(message);
        public static void WriteErrorLog(string message) => DBUtility.LogHelper.WriteLog(message);
        public static void WriteLog(string message) => DBUtility.LogHelper.WriteLog(message);
    }
}
