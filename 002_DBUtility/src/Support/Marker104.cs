// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker104
    {
        public static DataSet Query(global::DBUtility.DbHelperSQL helper, string sql, int times) => helper.Query(sql, times);
        public static DataSet DataTableQuery(global::DBUtility.DbHelperSQL helper, string sql, int times) => helper.Query(sql, times);
    }
}
