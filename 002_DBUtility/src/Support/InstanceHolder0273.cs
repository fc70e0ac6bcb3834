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
    public class InstanceHolder0273
    {
        public static int Execute(DbHelperSQL db, string sql, string logText) => db.ExecuteSql(sql, logText);
        public static int ExecuteNonQuery(DbHelperSQL db, string sql, string logText) => db.ExecuteSql(sql, logText);
    }
}
