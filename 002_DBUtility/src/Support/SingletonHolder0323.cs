// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0323
    {
        public static string[] GetFieldNames(DBUtility.WEBEditionName.BaseWEBEditionName edition, string dbName) => DBUtility.WEBEditionName.ERPA8Top_98_3.GetPointDisplayNameString(dbName);
    }
}
