// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class TextReplacer
    {
        public static string Replace(string value, string oldValue, string newValue) => value.Replace(oldValue, newValue);
    }
}
