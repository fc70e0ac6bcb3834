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
    public class SelfHolder105
    {
        public static string Get(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
        public static string GetSign(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
        public static string GetValue(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
        public static string GetSource(BTypeBrandYSArApSumTotal m) => m.BTypeBrand;
    }
}
