// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class StaticHolder052
    {
        public static int ExecuteNonQuery(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int Execute(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int ExecuteCount(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int ExecuteSql(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int GetCount(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int Invoke(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
        public static int QueryInt(DbHelperSQL db, string sql) => db.ExecuteSql(sql);
    }
}
