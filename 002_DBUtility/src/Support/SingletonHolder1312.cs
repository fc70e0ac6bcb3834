// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1312
    {
        public static string GetClassIds(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.ClassIds;
        public static string GetValue(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.ClassIds;
    }
}
