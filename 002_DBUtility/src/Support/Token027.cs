// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Token027
    {
        public static double ToDouble(object value) => Convert.ToDouble(value);
    }
}
