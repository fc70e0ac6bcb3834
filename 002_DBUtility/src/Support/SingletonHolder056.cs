// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder056
    {
        public static object ExecuteTransaction(DBUtility.DbHelperSQL helper, List<string> sqlList) => helper.GetSingle(sqlList);
    }
}
