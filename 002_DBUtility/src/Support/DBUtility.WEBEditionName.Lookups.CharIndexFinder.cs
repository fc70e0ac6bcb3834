// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class CharIndexFinder
    {
        public static int Find(string value, char c) => value.IndexOf(c);
    }
}
