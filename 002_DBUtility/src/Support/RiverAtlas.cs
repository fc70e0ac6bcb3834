// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class RiverAtlas
    {
        public static string Format(string format, object arg) => string.Format(format, arg);
    }
}
