// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class HollowDais
    {
        public static string GetValue(Model.JsonClass.BillBodyGetPTypeSerialObject model) => model.cInvCode;
    }
}
