// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class Sentinel12
    {
        public static DataTable Invoke(string dbName, string where, string loginId) => UpdateRalmevelCYDatabase.SqliteBelrator_UserLimitMainCYH(dbName, where, loginId);
    }
}
