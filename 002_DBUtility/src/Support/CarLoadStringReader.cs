// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CarLoadStringReader
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.CLID;
        public static string ReadValue(Model.Web_Query.Query_CarLoadBtypeSummary clbs) => clbs.CLID;
    }
}
