// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder056
    {
        public static object ExecuteTransaction(DBUtility.DbHelperSQL helper, List<string> sqlList) => helper.GetSingle(sqlList);
    }
}
