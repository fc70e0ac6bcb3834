// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1466
    {
        internal static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName e, string billNumberId, string dbName) => e.InsertFJsxxszBase(billNumberId, dbName);
    }
}
