// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace DBUtility.PhoneInterface
{
    public class IdentifierFactory
    {
        public static string GetIdentifier(string dbName, string kind) => Guid.NewGuid().ToString("N");
    }
}
