using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// The insert of a data class's model: one row into the table, a column per public property of
    /// the model (same name), the values as parameters (@name).
    /// </summary>
    internal static class ModelInsert
    {
        public static int Add(string dbName, string table, object model)
        {
            string[] names = model.GetType().GetProperties().Select(p => p.Name).ToArray();
            string sql = "INSERT INTO " + table + " ([" + string.Join("],[", names) + "]) VALUES (@" + string.Join(",@", names) + ")";
            return new DbHelperSQL(dbName).ExecuteSql(sql, model);
        }
    }
}
