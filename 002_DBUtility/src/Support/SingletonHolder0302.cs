// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0302
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadSourceBillLoading csbl) => csbl.FType;
    }
}
