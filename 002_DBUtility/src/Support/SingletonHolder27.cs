// Call-forwarding classes the obfuscated files call.
using System.Data;
using DBUtility;
using DBUtility.PhoneInterface;

namespace Support
{
    public class SingletonHolder27
    {
        public static bool CopyTable(DataTable table, string tableName, string connection) => CommonHelper.DbSqliteConn_Update_Insert(table, tableName, connection);
        public static bool SyncTable(DataTable table, string tableName, string connection) => CommonHelper.DbSqliteConn_Update_Insert(table, tableName, connection);
        public static bool TableExist(DataTable table, string tableName, string connection) => CommonHelper.DbSqliteConn_Update_Insert(table, tableName, connection);
    }
}
