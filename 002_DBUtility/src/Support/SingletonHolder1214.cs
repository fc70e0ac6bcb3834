// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1214
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.FOrgID;
    }
}
