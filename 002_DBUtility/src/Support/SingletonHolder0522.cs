// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0522
    {
        public static bool Exists(DBUtility.DbHelperSQL helper, string sql) => helper.Exists(sql);
    }
}
