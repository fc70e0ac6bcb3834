// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder127
    {
        public static int Invoke(DBUtility.WEBEditionName.BaseWEBEditionName e, string billName, string dbName) => e.InsertFJsxxsznewtable(billName, dbName);
    }
}
