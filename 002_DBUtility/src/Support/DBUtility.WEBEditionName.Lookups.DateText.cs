// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class DateText
    {
        public static string Format(ref DateTime value, string format) => value.ToString(format);
        public static string ToText(ref DateTime value) => value.ToString();
    }
}
