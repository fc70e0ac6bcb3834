// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder082
    {
        public static DataSet Call(DBUtility.PhoneInterface.DbBelrator_PRight right, string dbName, string maxTime, string loginId) => right.GetCYList(dbName, maxTime, loginId);
    }
}
