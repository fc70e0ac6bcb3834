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
    public class InstanceHolder64
    {
        public static int ExecuteNonQuery(DbHelperSQL db, string sql, byte[] image) => db.ExecuteSqlInsertImg(sql, image);
        public static int ExecuteWithBlob(DbHelperSQL db, string sql, byte[] image) => db.ExecuteSqlInsertImg(sql, image);
        public static int ExecuteWithImage(DbHelperSQL db, string sql, byte[] image) => db.ExecuteSqlInsertImg(sql, image);
    }
}
