// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class DatabaseUpdateProxy
    {
        public static string Invoke(DBUtility.PhoneInterface.UpdateWltDatabase obj, string dbName, string editionName, string ztCode) => obj.UpdateWltDatabases(dbName, editionName, ztCode);
    }
}
