// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker120
    {
        public static DateTime Parse(string value) => Convert.ToDateTime(value);
        public static DateTime ParseDate(string value) => Convert.ToDateTime(value);
        public static DateTime ToDate(string value) => Convert.ToDateTime(value);
        public static DateTime ToDateTime(string value) => Convert.ToDateTime(value);
    }
}
