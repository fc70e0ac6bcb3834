// Call-forwarding classes the obfuscated files call (group P3).
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder76
    {
        public static string GetValue(Model.JsonClass.GetTaskScheduleReportObject back) => back.Sword;
    }
}
