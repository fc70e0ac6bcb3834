// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1358
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.BillDate_Begin;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.BillDate_Begin;
    }
}
