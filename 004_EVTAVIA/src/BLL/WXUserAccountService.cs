using System.Data;
using System.Data.SqlClient;
using DBUtility;

namespace BLL
{
    /// <summary>
    /// The WeChat accounts registered for the web app (WX_UserAccount). Without a database name the
    /// accounts are read from the default database.
    /// </summary>
    public static class WXUserAccountService
    {
        /// <summary>
        /// The accounts of a user for a product type (the admin account sees its own).
        /// </summary>
        public static DataTable GetWXUserPageData(string userid, string type, string admin)
        {
            return new DbHelperSQL().Query("select * from WX_UserAccount where userid=@userid and state=@type", new SqlParameter("@userid", userid ?? ""), new SqlParameter("@type", type ?? "")).Tables[0];
        }

        /// <summary>
        /// The accounts of a user for a product type, every channel.
        /// </summary>
        public static DataTable GetSjqudaoaoWXUserPageData(string userid, string type, string admin)
        {
            return new DbHelperSQL().Query("select * from WX_UserAccount where isnull(userid,'')<>'' and state=@type", new SqlParameter("@type", type ?? "")).Tables[0];
        }

        /// <summary>
        /// Removes the account of the telephone number (and password) from the installation.
        /// </summary>
        public static bool WX_Userremove(string userid, string password, string telno, string virtualname, string dbName)
        {
            return new DbHelperSQL(dbName).ExecuteSql("delete from WX_UserAccount where telno=@telno and password=@password and isnull(virtualname,'')=@virtualname", new SqlParameter("@telno", telno ?? ""), new SqlParameter("@password", password ?? ""), new SqlParameter("@virtualname", virtualname ?? "")) > 0;
        }

        /// <summary>
        /// Unbinds the device of the user name: its device code (mac) is cleared.
        /// </summary>
        public static bool WX_UserUnbind(string userid, string username, string virtualname, string dbName)
        {
            return new DbHelperSQL(dbName).ExecuteSql("update WX_UserAccount set mac='' where username=@username and isnull(virtualname,'')=@virtualname", new SqlParameter("@username", username ?? ""), new SqlParameter("@virtualname", virtualname ?? "")) > 0;
        }

        /// <summary>
        /// Marks the account of the password as left (deleted 1) or back (deleted 0).
        /// </summary>
        public static bool GetResult(string userid, string password, string deleted, string virtualname, string dbName)
        {
            return new DbHelperSQL(dbName).ExecuteSql("update WX_UserAccount set deleted=@deleted where password=@password and isnull(virtualname,'')=@virtualname", new SqlParameter("@deleted", deleted ?? ""), new SqlParameter("@password", password ?? ""), new SqlParameter("@virtualname", virtualname ?? "")) > 0;
        }

        /// <summary>
        /// The accounts of the device (mac) for a product type.
        /// </summary>
        public static DataTable GetLoginInfo(string userid, string mac, string type, string dbName)
        {
            return new DbHelperSQL(dbName).Query("select * from WX_UserAccount where mac=@mac and state=@type", new SqlParameter("@mac", mac ?? ""), new SqlParameter("@type", type ?? "")).Tables[0];
        }

        public static bool ExecuteSql(string userid, string sql, string dbName)
        {
            return new DbHelperSQL(dbName).ExecuteSql(sql) > 0;
        }
    }
}
