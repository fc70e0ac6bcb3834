using System;
using System.Data;

namespace BLL
{
    /// <summary>
    /// Conditions and defaults of the photo summary queries.
    /// </summary>
    public static class BASEFUNC
    {
        public const string DATEFORMAT = "yyyy-MM-dd";

        public static DataTable EmptyResult()
        {
            return new DataTable();
        }

        /// <summary>
        /// " and field op 'value'" (op "" is "="), the value's quotes doubled.
        /// </summary>
        public static string FormatCmdWhere(string field, string value, string op)
        {
            return " and" + field + (string.IsNullOrEmpty(op) ? "=" : op) + "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}
