// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder0243
    {
        public static string BuildCondition(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
        public static string BuildFragment(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
        public static string BuildAppFilter(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
        public static string BuildFilter(BaseWEBEditionName e, bool isNumber, string field, string value) => e.GetWhereCondition(isNumber, field, value);
    }
}
