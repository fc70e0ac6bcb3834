// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class ZinnBloomHolder
    {
        public static string Execute(string value, int startIndex, int length) => value.Substring(startIndex, length);
    }
}
