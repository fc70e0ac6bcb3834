// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder076
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet model) => model.Compid;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet model) => model.Compid;
    }
}
