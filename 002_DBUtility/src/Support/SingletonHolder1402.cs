// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1402
    {
        public static int GetFlag(Model.JsonClass.GetCostReportRootObject back) => System.Convert.ToInt32(back.MY);
    }
}
