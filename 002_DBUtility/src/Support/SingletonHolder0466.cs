// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0466
    {
        public static DataTable BuildTable(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetGoodsstocksCYList(dbName, where);
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetGoodsstocksCYList(dbName, where);
    }
}
