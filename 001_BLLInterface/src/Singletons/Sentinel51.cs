// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class Sentinel51
    {
        public static DataSet Call(WltBtype b, string dbName, string version) => b.GetBelratorUnitsCYList(dbName, version);
    }
}
