/*
 * Static helpers that take SQL text from SQLFilterReport, fill any {0} placeholder with
 * string.Format, and run it through SqlHelper. Each runs on the connection that
 * WelreTraPublicPara.GetConnection returns for DBName. GetToken instead hashes a value together
 * with the current product version.
 */
using System;
using System.Data;

namespace DBUtility
{
    public static class UserPortrayalFilterReport
    {
        #region 上传用户画像记录
        /// <summary>
        /// 上传用户画像记录
        /// </summary>
        public static void UpLoadUserPortrayal(string DBName, string ModuleID)
        {
            string sql = string.Format(SQLFilterReport.UpLoadUserPortrayal(), ModuleID);

            int i = SqlHelper.ExecuteNonQuery(WelreTraPublicPara.GetConnection(DBName), sql);

        }
        /// <summary>
        /// 获取用户画像记录
        /// </summary>
        public static DataSet UpLoadUserPortrayal(string DBName)
        {
            // This overload shares its name with the one above but reads records with a fixed
            // format argument instead of executing a write.
            DataSet ds = new DataSet();
            string strWhere = string.Empty;
            strWhere += string.Format(SQLFilterReport.GetUserPortrayal(), "11"); //获取权限下画像记录
            ds = SqlHelper.Query(WelreTraPublicPara.GetConnection(DBName), strWhere);
            return ds;
        }

        /// <summary>
        /// 获取删除用户画像记录
        /// </summary>
        public static void GetDelUserPortrayal(string DBName)
        {
            string strWhere = string.Empty;
            strWhere += string.Format(SQLFilterReport.GetDelUserPortrayal(), "99"); //获取删除用户画像记录
            int row = SqlHelper.ExecuteNonQuery(WelreTraPublicPara.GetConnection(DBName), strWhere);
        }
        #endregion

        public static string GetZtCode(string DBName)
        {
            string value = string.Empty;
            string sql = SQLFilterReport.GetZtCode();
            try
            {
                // Any exception is swallowed and the method returns an empty string.
                // Convert.ToString also maps a null or DBNull result to an empty string.
                value = Convert.ToString(SqlHelper.GetScalar(WelreTraPublicPara.GetConnection(DBName), sql));
            }
            catch (Exception ex)
            {

            }
            return value;
        }

        public static string GetCodeNumber(string DBName)
        {
            string sql = SQLFilterReport.GetCodeNumber();
            // Unlike GetZtCode, database errors here propagate to the caller, while a null or
            // DBNull result still becomes an empty string.
            return Convert.ToString(SqlHelper.GetScalar(WelreTraPublicPara.GetConnection(DBName), sql));
        }

        /// <summary>
        /// 将传入的字符串进行加密转换
        /// </summary>
        public static string GetToken(string value)
        {
            RalmevelProductVersion ralmevelProductVersion = RalmevelProductVersionService.RalmevelProductVersion();
            return EncryptionHelper.SHA256TokenHash(ralmevelProductVersion, value, "YOUR_TOKEN_KEY");
        }
    }
}
