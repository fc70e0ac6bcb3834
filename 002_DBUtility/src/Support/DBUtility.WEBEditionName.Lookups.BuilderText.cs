// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class BuilderText
    {
        public static string GetText(object value) => value.ToString();
        public static string ToStringValue(object value) => value.ToString();
        public static string ToText(object value) => value.ToString();
    }
}
