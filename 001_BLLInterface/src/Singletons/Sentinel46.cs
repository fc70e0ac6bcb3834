// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class Sentinel46
    {
        public static string[] Execute(System.Reflection.Assembly assembly) => assembly.GetManifestResourceNames();
    }
}
