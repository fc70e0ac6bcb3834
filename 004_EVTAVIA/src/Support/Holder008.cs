// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Holder008
    {
        public static DataSet Call(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet Invoke(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
    }
}
