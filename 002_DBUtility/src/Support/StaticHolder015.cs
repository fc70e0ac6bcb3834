// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class StaticHolder015
    {
        public static string Get(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
        public static string GetGroupField(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
        public static string GetValue(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
        public static string GetWhere(BTypeBrandYSArApSumTotal m) => m.OverdueFlag;
    }
}
