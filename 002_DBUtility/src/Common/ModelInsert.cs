using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace DBUtility
{
    /// <summary>
    /// The insert of a data class's model: one row into the table, a column per public property of
    /// the model that holds a value (same name), the values as parameters (@name). A property left
    /// null (an identity key such as Num) is left to the database.
    /// </summary>
    internal static class ModelInsert
    {
        public static int Add(string dbName, string table, object model)
        {
            PropertyInfo[] set = model.GetType().GetProperties().Where(p => p.GetValue(model, null) != null).ToArray();
            string sql = "INSERT INTO " + table + " ([" + string.Join("],[", set.Select(p => p.Name)) + "]) VALUES (@" + string.Join(",@", set.Select(p => p.Name)) + ")";
            return new DbHelperSQL(dbName).ExecuteSql(sql, set.Select(p => new SqlParameter("@" + p.Name, p.GetValue(model, null))).ToArray());
        }
    }
}
