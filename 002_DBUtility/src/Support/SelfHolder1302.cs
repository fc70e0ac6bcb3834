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
    public class SelfHolder1302
    {
        public static object BuildResult(BasePhoneInterface p, Model.PrintARAP m) => p.GetCloudPrintARAP(m);
        public static object Invoke(BasePhoneInterface p, Model.PrintARAP m) => p.GetCloudPrintARAP(m);
    }
}
