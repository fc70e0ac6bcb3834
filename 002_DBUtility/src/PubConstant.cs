/*
 * Reads application settings into static members and turns them into connection strings,
 * decrypting stored values with BaseHash.AESHelper.AESDecrypt. The main ConnectionString setting
 * acts as the switch: when it is non-blank, the SQLite and named connections are treated as
 * encrypted and decrypted, and otherwise they are returned exactly as stored. ConnectionDBString
 * is decrypted whatever the main setting holds. The remaining members are thin wrappers that
 * forward SQL to DbHelperSQL static methods and turn scalar results into ints, with 0 on failure.
 */
using System;
using System.Configuration;
using System.Data;

namespace DBUtility
{
    public partial class PubConstant
    {
        /// <summary>
        /// These static fields are read once, when the type is first initialized, so later edits to
        /// the settings are not seen; the properties below re-read the settings on every access.
        /// </summary>
        public static string CloudPrint = ConfigurationManager.AppSettings["CloudPrint"];//云打印App

        public static string BriteVelUrl = ConfigurationManager.AppSettings["BriteVel"];//网络支付App

        public static string hzBDVersion = ConfigurationManager.AppSettings["hzBDVersion"];//盘点库

        public static string hzIKeyNameBd = ConfigurationManager.AppSettings["hzIKeyNameBd"];//商品资料库

        public static string ConnectionString
        {
            get
            {
                // A missing or blank setting yields an empty string rather than null.
                string connectionString = "";
                string encryptString = ConfigurationManager.AppSettings["ConnectionString"];
                if (!string.IsNullOrWhiteSpace(encryptString))
                {
                    connectionString = BaseHash.AESHelper.AESDecrypt(encryptString);
                }
                return connectionString;
            }
        }
        /// <summary>
        /// 数据库脚本连接
        /// </summary>
        public static string ConnectionDBString
        {
            get
            {
                string connectionDBString = ConfigurationManager.AppSettings["ConnectionDBString"];
                // There is no blank check here, unlike ConnectionString, so the raw setting goes
                // straight to AESDecrypt even when it is absent.
                connectionDBString = BaseHash.AESHelper.AESDecrypt(connectionDBString);
                return connectionDBString;
            }
        }
        /// <summary>
        /// Sqlite数据库连接字符串
        /// </summary>
        public static string ConnectionSqliteString
        {
            get
            {
                string connectionSqliteString = ConfigurationManager.AppSettings["ConnectionSqliteString"];
                string connectionString = ConfigurationManager.AppSettings["ConnectionString"];
                // Whether to decrypt depends on the main ConnectionString setting, not on the
                // SQLite value itself; with the main setting blank, the SQLite value is returned
                // as plain text.
                if (!string.IsNullOrWhiteSpace(connectionString))
                {
                    connectionSqliteString = BaseHash.AESHelper.AESDecrypt(connectionSqliteString);
                }
                return connectionSqliteString;
            }
        }
        /// <summary>
        /// 获取连接字符串
        /// </summary>
        public static DbHelperSQL GetConnectionString(string configName)
        {
            string connectionString = ConfigurationManager.AppSettings[configName];
            string encryptString = ConfigurationManager.AppSettings["ConnectionString"];
            if (!string.IsNullOrWhiteSpace(encryptString))
            {
                connectionString = BaseHash.AESHelper.AESDecrypt(connectionString);
            }
            // When the named setting is absent and nothing is decrypted, callers get null instead
            // of a helper and must check for it.
            return connectionString == null ? null : new DbHelperSQL(connectionString);
        }

        public static string CloudPrintVersion = ConfigurationManager.AppSettings["CloudPrintVersion"];

        public static string CloudPrintGrantType = ConfigurationManager.AppSettings["CloudPrintGrantType"];

        public static string ApplicationName = ConfigurationManager.AppSettings["ApplicationName"];

        /// <summary>Table of the user accounts.</summary>
        public static string DBUserInfoName = "UserInfo";

        /// <summary>Result markers the phone interface sends back.</summary>
        public const string Interface_success_back = "true";
        public const string Interface_fail_back = "false";

        /// <summary>Field names of one day's daily report.</summary>
        public const string Dailydate = "Dailydate";
        public const string DailyLogtext = "DailyLogtext";
        public const string DailyComment = "DailyComment";
        public const string DailyLogList = "DailyLogList";

        /// <summary>Helper on the main connection.</summary>
        public static DbHelperSQL dbHelperSQL => new DbHelperSQL();

        /// <summary>
        /// Adds no members, so PubConstant.SQLHelper exposes exactly what DBUtility.SQLHelper has
        /// under a nested name.
        /// </summary>
        public class SQLHelper : DBUtility.SQLHelper
        {
        }

        public static string GetAppString(string key) => ConfigurationManager.AppSettings[key];

        /// <summary>Connection of an account database whose name may come encrypted.</summary>
        public static string PubConstantYWYbyPWYDecrypt(string dbName) => DbHelperSQL.GetConnectionString(dbName);
        /// <summary>
        /// Both names forward to DbHelperSQL.GetConnectionString and return a string, unlike
        /// PubConstant.GetConnectionString above, which returns a helper.
        /// </summary>
        public static string GetPubConnectionx(string dbName) => DbHelperSQL.GetConnectionString(dbName);

        /// <summary>The connector of joined values, and its characters for trimming.</summary>
        public static string GetConnectString(int index) => ",";
        public static char[] GetConnectChar(int index) => GetConnectString(index).ToCharArray();

        public static string FormatString(string format, params object[] args) => string.Format(format, args);

        /// <summary>
        /// Convert.ToString turns null and DBNull into "", which fails to parse; for example "42"
        /// gives 42, while "4.2", "" and "abc" all give 0.
        /// </summary>
        public static int IntTryParse(object value) => int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        public static int StringToIntZEOER(object value) => IntTryParse(value);

        public static object DbHelperSQLByQuery(string connection, string SQLString) => DbHelperSQL.GetSingle(connection, SQLString);
        public static object GetSingle(string connection, string SQLString) => DbHelperSQL.GetSingle(connection, SQLString);
        /// <summary>
        /// Runs on DbHelperSQL's default connection; a missing row and a real zero both come back
        /// as 0.
        /// </summary>
        public static int GetItemInt(string SQLString) => IntTryParse(DbHelperSQL.GetSingle(SQLString));
        public static int ExecuteNonQuery(string connection, string SQLString) => DbHelperSQL.ExecuteSql(connection, SQLString);
        /// <summary>
        /// Passes SQLString to DbHelperSQL.Query on the given connection and returns the resulting
        /// DataSet.
        /// </summary>
        public static DataSet RunProcedure(string connection, string SQLString) => DbHelperSQL.Query(connection, SQLString);
    }
}

namespace DBUtility
{
    /// <summary>
    /// The connection of the OMS visit reports (分公司地区权限): the setting ConnectionStringOMS, AES-encrypted as
    /// ConnectionString is; without it, the main connection.
    /// </summary>
    public class PubConstantOMS
    {
        public static string ConnectionStringOMS
        {
            get
            {
                string encryptString = ConfigurationManager.AppSettings["ConnectionStringOMS"];
                // If both this setting and the main one are blank, the result is the empty string
                // from PubConstant.ConnectionString.
                return string.IsNullOrWhiteSpace(encryptString) ? PubConstant.ConnectionString : BaseHash.AESHelper.AESDecrypt(encryptString);
            }
        }
    }
}
