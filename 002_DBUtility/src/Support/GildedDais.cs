// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class GildedDais
    {
        public static int ToInt(object value) => Convert.ToInt32(value);
        public static int ToInt32(object value) => Convert.ToInt32(value);
        public static int ToNumber(object value) => Convert.ToInt32(value);
    }
}
