using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using DBUtility;

namespace Model
{
    /// <summary>
    /// 从账套库读表，写入手机用的 SQLite 文件
    /// </summary>
    public static class CopyFromWltSQLserver
    {
        /// <summary>
        /// 执行查询语句；传入的不是语句时读 BASE_WLT_INFO
        /// </summary>
        public static DataTable GetDataTable(string dbName, string sql)
        {
            return (sql ?? "").Trim().Contains(" ") ? DbHelperSQL.Query(dbName, sql).Tables[0] : Read(dbName, "BASE_WLT_INFO");
        }

        public static DataTable GetDataTable_WLT_SUB(string dbName, string flag) { return Read(dbName, "BASE_WLT_SUB"); }
        public static DataTable GetDataTable_WLT_UPDATE_LIST(string dbName, object a, string b) { return Read(dbName, "BASE_WLT_UPDATE_LIST"); }
        public static DataTable GetDataTable_WLT_UPDATE_LOG(string dbName, string a, string b) { return Read(dbName, "BASE_WLT_UPDATE_LOG"); }
        public static DataTable GetDataTable_WLT_DOWNLOADED(string dbName, object a, string b) { return Read(dbName, "BASE_WLT_DOWNLOADED"); }
        public static DataTable GetDataTable_WLT_UPGRADE_LOG(string dbName) { return Read(dbName, "BASE_WLT_UPGRADE_LOG"); }
        public static DataTable GetDataTable_WLT_USER_UPDATE_LOG(string dbName) { return Read(dbName, "BASE_WLT_USER_UPDATE_LOG"); }
        public static DataTable GetDataTable_WLT_SERVICE_MSG(string dbName) { return Read(dbName, "BASE_WLT_SERVICE_MSG"); }
        public static DataTable GetDataTable_WLT_SERVICE_NOTIFY(string dbName) { return Read(dbName, "BASE_WLT_SERVICE_NOTIFY"); }
        public static DataTable GetDataTable_WLT_SERVICE_REG(string dbName) { return Read(dbName, "BASE_WLT_SERVICE_REG"); }
        public static DataTable GetDataTable_BASE_WLT_GPS_LOG(string dbName) { return Read(dbName, "BASE_WLT_GPS_LOG"); }
        public static DataTable GetDataTable_INDEX_IMAGE_NEW(string dbName, string a, string b) { return Read(dbName, "INDEX_IMAGE_NEW"); }
        public static DataTable GetDataTable_INDEX_IMAGE_OLD(string dbName, string a, string b) { return Read(dbName, "INDEX_IMAGE_OLD"); }
        public static DataTable GetDataTable_INDEX_IMAGE_RELATIVE(string dbName, string a, string b) { return Read(dbName, "INDEX_IMAGE_RELATIVE"); }
        public static DataTable GetDataTable_INDEX_IMAGE_FEATURE(string dbName, string flag) { return Read(dbName, "INDEX_IMAGE_FEATURE"); }
        public static DataTable GetDataTable_PHONE_INDEX_IMAGE_RELATIVE(string dbName, string flag) { return Read(dbName, "PHONE_INDEX_IMAGE_RELATIVE"); }
        public static DataTable GetDataTable_PEOPLE_FEATURE(string dbName, string flag) { return Read(dbName, "PEOPLE_FEATURE"); }
        public static DataTable GetDataTable_PEOPLE_INFO(string dbName) { return Read(dbName, "PEOPLE_INFO"); }
        public static DataTable GetDataTable_SYS_INFO(string dbName) { return Read(dbName, "SYS_INFO"); }
        public static DataTable GetDataTable_SYS_NATION(string dbName) { return Read(dbName, "SYS_NATION"); }
        public static DataTable GetDataTable_SYS_AREA(string dbName) { return Read(dbName, "SYS_AREA"); }
        public static DataTable GetDataTable_SYS_DEPT(string dbName) { return Read(dbName, "SYS_DEPT"); }
        public static DataTable GetDataTable_SYS_LOGIN_TYPE(string dbName) { return Read(dbName, "SYS_LOGIN_TYPE"); }
        public static DataTable GetDataTable_SYS_MACRO_CODE(string dbName) { return Read(dbName, "SYS_MACRO_CODE"); }

        /// <summary>
        /// 账套的下载文件目录
        /// </summary>
        public static string GetWltFilesDownPath(string dbName)
        {
            return Path.Combine(PhoneFilePath(), dbName);
        }

        /// <summary>
        /// 按插入语句(参数为 @列名)把各行写入 SQLite；写不了时返回 true，全部写完返回 false
        /// </summary>
        public static bool SQLServerReadToSQLite(DataTable dt, string insertSql, string connectionString)
        {
            if (string.IsNullOrEmpty(insertSql))
            {
                return true;
            }
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            {
                conn.Open();
                using (SQLiteTransaction tran = conn.BeginTransaction())
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(insertSql, conn, tran))
                        {
                            foreach (DataColumn c in dt.Columns)
                            {
                                cmd.Parameters.AddWithValue("@" + c.ColumnName, row[c]);
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
            }
            return false;
        }

        internal static string PhoneFilePath()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
        }

        private static DataTable Read(string dbName, string table)
        {
            return DbHelperSQL.Query(dbName, "select * from " + table).Tables[0];
        }
    }

    public static class HospitalSqliteTableModel
    {
        public static DataTable getDBTable_PUBLIC()
        {
            return new DataTable();
        }

        public static DataTable GetDataTable(string dbName, string sql)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }
    }

    public static class PublicSqliteHelper
    {
        /// <summary>
        /// 在下载目录下建账套的 SQLite 文件(版本名_账套名.db)
        /// </summary>
        public static void CreateSqliteDataFile(string editionName, string dbName, string path)
        {
            Directory.CreateDirectory(path);
            SQLiteConnection.CreateFile(Path.Combine(path, editionName + "_" + dbName + ".db"));
        }
    }
}
