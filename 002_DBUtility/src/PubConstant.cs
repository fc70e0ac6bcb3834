using System.Configuration;

namespace DBUtility
{
    public class PubConstant
    {
        /// <summary>
        /// Read once when the class is first used, so later changes to the config file aren't
        /// picked up, unlike the properties below, which re-read settings on every get.
        /// </summary>
        public static string CloudPrint = ConfigurationManager.AppSettings["CloudPrint"];//云打印App

        public static string BriteVelUrl = ConfigurationManager.AppSettings["BriteVel"];//网络支付App

        public static string ConnectionString
        {
            get
            {
                // Stays empty rather than null when the setting is missing or blank.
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
                // Decryption depends on the main "ConnectionString" setting. If that is blank, the
                // Sqlite value is returned exactly as stored.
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
        public static string GetConnectionString(string configName)
        {
            string connectionString = ConfigurationManager.AppSettings[configName];
            string encryptString = ConfigurationManager.AppSettings["ConnectionString"];
            // Same rule as above: configName's value is decrypted only when "ConnectionString" is
            // set.
            if (!string.IsNullOrWhiteSpace(encryptString))
            {
                connectionString = BaseHash.AESHelper.AESDecrypt(connectionString);
            }
            return connectionString;
        }
    }
}
