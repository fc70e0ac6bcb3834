namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        /// <summary>The helper of the account database dbName.</summary>
        protected static DbHelperSQL GetDbHelper(string dbName) => new DbHelperSQL(dbName);
        protected static DbHelperSQL GetDbHelperSQLObj(string dbName) => new DbHelperSQL(dbName);
    }
}
