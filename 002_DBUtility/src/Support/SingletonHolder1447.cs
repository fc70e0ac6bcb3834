// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1447
    {
        public static void SetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string value) => clbs.Search_Client_Group = value;
    }
}
