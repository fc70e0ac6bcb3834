// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder095
    {
        public static CommonFunction Create() => new CommonFunction();
        public static CommonFunction GetInstance() => new CommonFunction();
        public static CommonFunction Instance() => new CommonFunction();
    }
}
