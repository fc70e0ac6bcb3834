// Call-forwarding classes the obfuscated files call.
using System.Data;
using DBUtility;
using DBUtility.PhoneInterface;

namespace Support
{
    public class SingletonHolder0304
    {
        public static System.Collections.ArrayList GetTableNames() => new System.Collections.ArrayList(CommonHelper.tableName);
    }
}
