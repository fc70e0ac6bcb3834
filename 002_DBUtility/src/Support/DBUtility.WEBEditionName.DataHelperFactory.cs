// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public class DataHelperFactory
    {
        public static global::DBUtility.DbHelperSQL CreateHelper(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
    }
}
