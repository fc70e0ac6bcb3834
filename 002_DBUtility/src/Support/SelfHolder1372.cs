// Call-forwarding classes the obfuscated files call (group P2).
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
    public class SelfHolder1372
    {
        public static DataTable QueryCloudTotal(BasePhoneInterface p, string a, string b, string c, string d) => p.GetBTypeARAPTotalBalance(a, b, c, d);
    }
}
