// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CoralDais
    {
        public static string Get(Model.Web_Query.Query_DispathBillSet db) => db.isDaoRu;
        public static string GetValue(Model.Web_Query.Query_DispathBillSet db) => db.isDaoRu;
    }
}
