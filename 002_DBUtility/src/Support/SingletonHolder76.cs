// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder76
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject back) => back.Sword;
    }
}
