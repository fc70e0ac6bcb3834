// The helpers under the namespaces the files also name them by; each forwards to the DBUtility class.

namespace Maticsoft.DBUtility
{
    public class DbHelperSQL : global::DBUtility.DbHelperSQL
    {
    }

    public class DBHelper : global::DBUtility.DBHelper
    {
        public DBHelper(string dbName) : base(dbName) { }
    }

    public class SQLHelper : global::DBUtility.SQLHelper
    {
    }
}

namespace WLTGJ.DBUtility
{
    public class DbHelperSQL : global::DBUtility.DbHelperSQL
    {
        public DbHelperSQL() { }

        public DbHelperSQL(string dbName) : base(dbName) { }
    }
}

namespace DBUtility.EntLib
{
    public class DbHelper : global::DBUtility.DbHelper
    {
    }

    public class PubConstant : global::DBUtility.PubConstant
    {
    }
}

namespace DBUtility.DbClient
{
    public class SqlHelper : global::DBUtility.SqlHelper
    {
        public static string GetNetConnection(string dbName) => GetConnectionString(dbName);
    }
}
