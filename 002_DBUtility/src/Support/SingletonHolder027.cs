// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder027
    {
        public static string GetValue(Model.JsonClass.GetStatsBoardOfETypeVistReportObject model) => model.ETypes;
    }
}
