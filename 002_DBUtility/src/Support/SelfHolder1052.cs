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
    public class SelfHolder1052
    {
        public static string GetCode(PTypeRootObject m) => m.ID;
        public static string GetRecordKey(PTypeRootObject m) => m.ID;
        public static string Invoke(PTypeRootObject m) => m.ID;
    }
}
