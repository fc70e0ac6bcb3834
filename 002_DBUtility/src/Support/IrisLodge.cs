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
    public class IrisLodge
    {
        public static DataTable Query(DbHelperSQL db, string sql) => db.Query(sql).Tables[0];
        public static DataTable QueryTable(DbHelperSQL db, string sql) => db.Query(sql).Tables[0];
    }
}
