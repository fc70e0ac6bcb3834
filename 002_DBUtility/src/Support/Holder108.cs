// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder108
    {
        public static double Rad(double d) => d * Math.PI / 180.0;
    }
}
