// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Singletons
{
    public class SelfHolder24
    {
        public static DataTable Call(BasePhoneInterface p, string dbName, string where) => p.GetPTypeCYList(dbName, where);
    }
}
