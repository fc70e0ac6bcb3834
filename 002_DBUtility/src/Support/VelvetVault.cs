// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class VelvetVault
    {
        public static DateTime Invoke(string value) => System.Convert.ToDateTime(value);
        public static DateTime ToDateTime(string value) => System.Convert.ToDateTime(value);
    }
}
