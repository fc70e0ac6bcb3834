// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Helpers
{
    public class ProtectedHolder130
    {
        public static string GetValue(Model.Web_Query.Query_TaskSchedule model) => model.ProtectedHolder130;
    }
}
