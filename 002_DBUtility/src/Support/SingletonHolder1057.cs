// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1057
    {
        internal static DataTable QueryTable(DBUtility.WEBEditionName.ERPV3DravoZo_98_3 e, string type, string month, string dbName) => e.GETdAY(type, month, dbName);
    }
}
