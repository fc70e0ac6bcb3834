// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder026
    {
        public static string Replace(string value, string oldValue, string newValue) => value.Replace(oldValue, newValue);
    }
}
