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
    public class SingletonSentinel025
    {
        public static void Set(GetDaySalePTypeList m, string value) => m.OperatorID = value;
        public static void SetValue(GetDaySalePTypeList m, string value) => m.OperatorID = value;
    }
}
