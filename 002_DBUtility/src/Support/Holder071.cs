// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder071
    {
        public static string FormatInt(ref int value, string format) => value.ToString(format);
        public static string Invoke(ref int value, string format) => value.ToString(format);
    }
}
