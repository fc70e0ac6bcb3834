// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DeltaVault
    {
        public static bool Check(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
        public static bool CheckedUseTransaction(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
        public static bool IsMatch(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
        public static bool JudgeOperateIsSoft(string dbName, string loginId) => DBUtility.PhoneInterface.BasePhoneInterface.IsStockAreaNoContrlInfoLimit(dbName, loginId);
    }
}
