// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class DuskySpire
    {
        public static void SetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string value) => clbs.CLID = value;
    }
}
