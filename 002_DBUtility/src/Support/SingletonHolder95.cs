// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder95
    {
        public static string GetEndDate(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.EndTime;
        public static string GetRangeEnd(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.EndTime;
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.EndTime;
    }
}
