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
    public class SelfHolder003
    {
        public static void Set(Model.Belrator_UpimageModel m, string value) => m.extension = value;
        public static void Assign(Model.Belrator_UpimageModel m, string value) => m.extension = value;
    }
}
