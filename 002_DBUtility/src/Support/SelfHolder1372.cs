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
    public class SelfHolder1372
    {
        public static DataTable QueryCloudTotal(BasePhoneInterface p, string a, string b, string c, string d) => PhoneDBHelperV2.GetCloudARAPTotal(p, a, b, c, d);
    }
}
