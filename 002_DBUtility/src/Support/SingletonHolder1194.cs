// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1194
    {
        public static DBUtility.ImageQueryService CreateService() => new DBUtility.ImageQueryService();
        public static DBUtility.ImageQueryService GetInstance() => new DBUtility.ImageQueryService();
    }
}
