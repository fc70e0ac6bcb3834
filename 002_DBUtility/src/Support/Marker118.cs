// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker118
    {
        public static DataTable LocalDataTable(global::DBUtility.DbHelperSQL helper, string sql, DataTable table, Dictionary<string, object> parameters) => global::DBUtility.PhoneInterface.BTypeSql.Query(helper, sql, table, parameters);
    }
}
