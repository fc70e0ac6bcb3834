// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using DBUtility;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder125
    {
        public static DataTable Load(BasePhoneInterface p, string dbName, string where) => PhoneInterface_Sql.GetWXKHWithQuery(p, dbName, where);
    }
}
