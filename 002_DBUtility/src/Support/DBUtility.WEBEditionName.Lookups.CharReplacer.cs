// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class CharReplacer
    {
        public static string Replace(string value, char oldChar, char newChar) => value.Replace(oldChar, newChar);
    }
}
