// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0016
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.Search_Client_Type;
        public static string GetFilterValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.Search_Client_Type;
    }
}
