// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder112
    {
        public static void Set(Model.Web_Query.Query_DispathBillSet q, string value) => q.ExtensionNu = value;
        public static void SetValue(Model.Web_Query.Query_DispathBillSet q, string value) => q.ExtensionNu = value;
    }
}
