// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class ConnectionFactory
    {
        public static global::DBUtility.DbHelperSQL Create(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
        public static global::DBUtility.DbHelperSQL Get(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
        public static global::DBUtility.DbHelperSQL GetConnection(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
        public static global::DBUtility.DbHelperSQL GetDbHelper(string dbName) => new global::DBUtility.DbHelperSQL(dbName);
    }
}
