// Call-forwarding classes the obfuscated files call (group P1).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder075
    {
        public static string GetColumn(global::DBUtility.ImageQueryService service, string a, string b, string c) => service.writestrStr(a, b, c);
    }
}
