// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class ValueHolder80
    {
        public static DataTable Invoke(DataTable dt, string[] keys)
        {
            dt.PrimaryKey = keys.Where(k => k != null && dt.Columns.Contains(k)).Select(k => dt.Columns[k]).ToArray();
            return dt;
        }
    }
}
