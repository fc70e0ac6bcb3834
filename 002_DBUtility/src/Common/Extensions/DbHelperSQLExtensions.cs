using System;

namespace DBUtility
{
    /// <summary>
    /// Calls the pieces make on a DbHelperSQL instance under names the helper does not have.
    /// </summary>
    internal static class DbHelperSQLCallExtensions
    {
        /// <summary>The first value the statement reads, as a whole number (0 for none).</summary>
        public static int ExecuteScalarInt(this DbHelperSQL helper, string sql)
        {
            object value = helper.GetSingle(sql);
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }
    }
}
