// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class RefIntFormatter
    {
        public static string ToStringFromRef(ref int value) => value.ToString();
    }
}
