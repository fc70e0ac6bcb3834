// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker068
    {
        public static StringBuilder Append(StringBuilder sb, string value) => sb.Append(value);
        public static StringBuilder Append(StringBuilder sb, object value) => sb.Append(value);
    }
}
