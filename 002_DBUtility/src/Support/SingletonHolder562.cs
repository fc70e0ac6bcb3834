// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder562
    {
        public static DataTable Load(DBUtility.PhoneInterface.BasePhoneInterface phone, string dbName, string where) => phone.GetStockCYList(dbName, where);
    }
}
