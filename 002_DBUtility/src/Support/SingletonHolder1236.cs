// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1236
    {
        public static void SetValue(Model.JsonClass.GetTaskScheduleReportObject back, string value) => back.ProCode = value;
    }
}
