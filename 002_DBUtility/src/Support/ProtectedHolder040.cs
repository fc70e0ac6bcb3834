// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder040
    {
        public static string Get(Model.JsonClass.GetDaySaleBTypeList model) => model.ProtectedHolder040;
        public static string GetValue(Model.JsonClass.GetDaySaleBTypeList model) => model.ProtectedHolder040;
    }
}
