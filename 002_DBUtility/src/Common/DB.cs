using System.Data;

namespace DBUtility
{
    internal static partial class DB
    {
        /// <summary>Table number p1 of the set; an empty table when there is none.</summary>
        public static DataTable GetDataTable(DataSet p0, int p1)
        {
            return p0 != null && p1 < p0.Tables.Count ? p0.Tables[p1] : new DataTable();
        }

        /// <summary>The connection string of the account database.</summary>
        public static string GetSqlStr(string dBName)
        {
            return DbHelperSQL.GetConnectionString(dBName);
        }
    }
}
