using System;

namespace DBUtility
{
    /// <summary>
    /// Small helpers of the report pieces: null-or-DBNull replacement and joining statement pieces.
    /// </summary>
    internal static class Function
    {
        /// <summary>
        /// The value as text, or <paramref name="replacement"/> when it is null or DBNull.
        /// </summary>
        public static string isnull(object value, string replacement)
        {
            return value == null || value == DBNull.Value ? replacement : value.ToString();
        }

        /// <summary>
        /// The pieces joined in order.
        /// </summary>
        public static string GetString(string[] pieces)
        {
            return pieces == null ? "" : string.Concat(pieces);
        }
    }
}
