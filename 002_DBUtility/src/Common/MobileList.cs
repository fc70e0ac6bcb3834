using System;
using System.Data;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// Membership of a row's mobile number in a reported list of numbers.
    /// </summary>
    internal static class MobileList
    {
        private static readonly char[] Separators = { ',', '|', ';', ' ', '\r', '\n' };

        /// <summary>
        /// Whether the row's value in <paramref name="column"/> (any of its values when column is
        /// null or missing) is one of the numbers in <paramref name="list"/>.
        /// </summary>
        public static bool Contains(string list, DataRow row, string column)
        {
            string[] numbers = (list ?? "").Split(Separators, StringSplitOptions.RemoveEmptyEntries);
            if (numbers.Length == 0 || row == null)
            {
                return false;
            }
            if (column != null && row.Table.Columns.Contains(column))
            {
                return numbers.Contains(Convert.ToString(row[column]).Trim());
            }
            return row.ItemArray.Any(v => numbers.Contains(Convert.ToString(v).Trim()));
        }
    }
}
