// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class FallowLantern
    {
        public static string TrimChars(string value, char[] trimChars) => value.TrimEnd(trimChars);
    }
}
