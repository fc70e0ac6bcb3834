// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1402
    {
        public static int GetFlag(Model.JsonClass.GetCostReportRootObject back) => System.Convert.ToInt32(back.MY);
    }
}
