// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using DBUtility;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;

namespace Support
{
    public class InternalHolder129
    {
        public static string GetFilterValue(BasePhoneInterface p, string user, string field, string where) => BasePhoneInterface.BuildSqlWhere_ZENMEFEN2_SupplierOrCustomer(p, user, field, where);
    }
}
