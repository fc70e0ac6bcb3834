using System;
using System.Collections.Generic;
using System.Data;
namespace Model
{
    /// <summary>
    /// Runs a query on the connection an edition gives and loads its rows into the table passed
    /// in; every entry of the dictionary becomes a parameter.
    /// </summary>
    public static class ResultHelper
    {
        public static DataTable GetRy(object connection, string sql, DataTable table, Dictionary<string, object> parameters)
        {
            IDbConnection conn = (IDbConnection)connection;
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (KeyValuePair<string, object> pair in parameters)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    p.ParameterName = pair.Key;
                    p.Value = pair.Value ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    table.Load(reader);
                }
            }
            return table;
        }
    }
}
