// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class Clock
    {
        public static DateTime Current() => DateTime.Now;
        public static DateTime Now() => DateTime.Now;
    }
}
