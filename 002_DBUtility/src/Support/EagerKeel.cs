// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class EagerKeel
    {
        public static string ConvertToString(string value) => value.Trim();
    }
}
