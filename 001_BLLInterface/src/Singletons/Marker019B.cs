// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class Marker019B
    {
        public static bool Invoke(string value) => string.IsNullOrEmpty(value);
    }
}
