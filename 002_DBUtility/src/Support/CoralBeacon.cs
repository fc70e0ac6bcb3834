// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CoralBeacon
    {
        public static string GetServerTime(DBUtility.WEBEditionName.IxreDex_12_0 obj) => obj.CreateNewID();
        internal static string GetTypeName(DBUtility.WEBEditionName.ERPA8Top_98_3 obj) => obj.CreateNewID();
        internal static string GetValue(DBUtility.WEBEditionName.ERPV3DravoZo_98_3 obj) => obj.CreateNewID();
        public static string GetValue(DBUtility.WEBEditionName.DraviDexV40 obj) => obj.CreateNewID();
        internal static string GetValue(DBUtility.WEBEditionName.WebEditionDataAccess obj) => obj.CreateNewID();
        public static string Invoke(DBUtility.WEBEditionName.DraviDexV40 obj) => obj.CreateNewID();
        internal static string Invoke(DBUtility.WEBEditionName.ERPA8Top_98_3 obj) => obj.CreateNewID();
    }
}
