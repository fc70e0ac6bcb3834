/*
 * Runs a SQL statement, built from a stored template and the type id, against the database that
 * DbName selects.
 */
namespace DBUtility.WEBEditionName
{
    internal partial class BtypeTagUpdater : WebEditionUserQuery
    {
        public static void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            // Doubling each single quote keeps the id inside a SQL string literal, so a'b becomes
            // a''b.
            var safeTypeid = typeid == null ? null : typeid.Replace("'", "''");
            var sql = string.Format(Lookups.LiteralStrings.GetString(1427355), safeTypeid.ToString());
            var i = Lookups.ProcedureInvoker.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DbName), sql);
        }
    }
}
