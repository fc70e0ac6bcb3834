// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class EmberRef
    {
        public static DataSet Execute(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
    }
}
