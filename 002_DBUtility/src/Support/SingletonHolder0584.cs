// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0584
    {
        public static bool Check(DBUtility.DbHelperSQL helper, string tableName) => helper.TabExists(tableName);
    }
}
