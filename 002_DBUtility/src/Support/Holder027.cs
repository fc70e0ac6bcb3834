// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder027
    {
        public static string Get(Model.Web_Query.Query_BillCheck model) => model.Set日期_Start;
    }
}
