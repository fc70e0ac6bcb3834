// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class Sentinel73
    {
        public static int Execute(string s, char c) => s.IndexOf(c);
    }
}
