namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>The helper of the account database dbName.</summary>
        protected static DbHelperSQL GetDbHelper(string dbName) => new DbHelperSQL(dbName);
    }
}
