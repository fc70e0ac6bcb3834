namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>The helper of the account database dbName.</summary>
        protected static DbHelperSQL GetDbHelper(string dbName) => new DbHelperSQL(dbName != null && dbName.StartsWith("{") ? JSON.GetValueNoErr(dbName, "DBName") : dbName);
        protected static DbHelperSQL GetDbHelperSQLP(string dbName) => new DbHelperSQL(dbName);

        /// <summary>The query on the main connection.</summary>
        protected System.Data.DataSet DbHelperSQLP(string SQLString, params System.Data.SqlClient.SqlParameter[] cmdParms) => DbHelperSQL.Query(DbHelperSQL.connectionString, SQLString, cmdParms);
    }
}
