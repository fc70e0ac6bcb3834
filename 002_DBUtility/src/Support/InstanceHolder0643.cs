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
    public class InstanceHolder0643
    {
        public static string BuildAuthSql(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string BuildRightWhere(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string BuildSelect(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string GetBillCondition(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string GetPagingSql(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
        public static string BetweenDate(BasePhoneInterface p, string a, string b, string c, string d, string e) => p.GetFont(a, b, c, d, e);
    }
}
