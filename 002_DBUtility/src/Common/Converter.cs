using System;
using System.Globalization;

namespace DBUtility
{
    /// <summary>
    /// Value conversions of the report pieces (null, DBNull and unreadable text give 0 or "").
    /// </summary>
    internal static class Converter
    {
        public static short ToInt16(object value)
        {
            return short.TryParse(ToString(value), NumberStyles.Any, CultureInfo.InvariantCulture, out short i) ? i : (short)0;
        }

        public static string ToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The number the text holds, written without exponent or trailing zeros.</summary>
        public static string ToDecimalNoE(string value)
        {
            if (!decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d))
            {
                return "0";
            }
            return d.ToString("0.############################", CultureInfo.InvariantCulture);
        }
    }
}
