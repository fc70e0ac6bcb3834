using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// The stored procedures of the web pieces, called with named parameters.
    /// </summary>
    internal static partial class WebOtherSQLData
    {
        public static partial class GetWebOtherSQLData
        {
            /// <summary>
            /// The table the reader text holds (layout number p1). The text is read as a JSON
            /// array of rows; the layouts themselves are not in the repository, so text that is
            /// not such an array gives an empty table.
            /// </summary>
            public static DataTable ReturnDt(string p0, int p1)
            {
                try
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(p0 ?? "") ?? new DataTable();
                }
                catch (Newtonsoft.Json.JsonException)
                {
                    return new DataTable();
                }
            }

            /// <summary>The rows the procedure returns with the named values.</summary>
            public static IEnumerable<DataRow> ReturnDt(string dBName, string procName, string[] names, string[] values)
            {
                return ReturnDt(dBName, procName, names, values, new SqlParameter[0]).AsEnumerable();
            }

            /// <summary>
            /// Runs the procedure on the account database: each name with the value at the same
            /// position (as @name), then the extra parameters.
            /// </summary>
            public static DataTable ReturnDt(string dBName, string procName, string[] names, string[] values, SqlParameter[] spr)
            {
                var parameters = new List<IDataParameter>();
                for (int i = 0; i < names.Length && i < values.Length; i++)
                {
                    parameters.Add(new SqlParameter("@" + names[i].TrimStart('@'), values[i] ?? ""));
                }
                if (spr != null)
                {
                    parameters.AddRange(spr);
                }
                return DbHelperSQL.RunProcedure(DbHelperSQL.GetConnectionString(dBName), procName, parameters.ToArray(), new DataTable());
            }
        }
    }
}
