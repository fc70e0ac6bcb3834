// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace Support
{
    public class IntParser
    {
        public static int Parse(string value) => int.Parse(value);
    }
}
