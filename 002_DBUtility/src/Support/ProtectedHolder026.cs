// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder026
    {
        public static string Get(Model.Web_Query.Query_CarLoadBillIndex model) => model.ProtectedHolder026;
    }
}
