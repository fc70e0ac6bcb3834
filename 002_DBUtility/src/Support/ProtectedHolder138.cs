// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder138
    {
        public static string GetDbName(Model.JsonClass.GetPTypeDetailInfoObject model) => model.DbName;
    }
}
