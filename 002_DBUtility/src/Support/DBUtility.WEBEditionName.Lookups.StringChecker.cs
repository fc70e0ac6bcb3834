// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;

namespace DBUtility.WEBEditionName.Lookups
{
    public class StringChecker
    {
        public static bool ToBoolean(string value) => string.IsNullOrEmpty(value);
    }
}
