// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1045
    {
        public static string GetCategory(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Type;
        public static string GetProductUid(Model.JsonClass.GetStatsBoardOfBuyReportObject model) => model.Type;
    }
}
