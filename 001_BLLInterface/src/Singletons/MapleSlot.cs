// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class MapleSlot
    {
        public static global::DBUtility.DbHelperSQL Invoke(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
    }
}
