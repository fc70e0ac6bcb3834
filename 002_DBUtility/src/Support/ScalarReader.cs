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

namespace Support
{
    public class ScalarReader
    {
        public static string Read(DbHelperSQL db, string sql, int times) => Convert.ToString(db.GetSingle(sql, times));
        public static string ReadString(DbHelperSQL db, string sql, int times) => Convert.ToString(db.GetSingle(sql, times));
    }
}
