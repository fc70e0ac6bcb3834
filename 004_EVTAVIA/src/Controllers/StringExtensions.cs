namespace EVTAVIA.Controllers
{
    public static class StringExtensions
    {
        /// <summary>
        /// The text, or "" when there is none.
        /// </summary>
        public static string GetDefaultValueStr(this string value)
        {
            return value ?? "";
        }

        public static bool isEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsEqualTo(this string value, string other)
        {
            return string.Equals(value, other);
        }

        /// <summary>
        /// The text escaped for a URL.
        /// </summary>
        public static string ToEscapeString(this string value)
        {
            return System.Uri.EscapeDataString(value ?? "");
        }

        /// <summary>
        /// The value as text; "" for null or DBNull.
        /// </summary>
        public static string NotBeNull(this object value)
        {
            return value == null || value == System.DBNull.Value ? "" : value.ToString();
        }
    }
}
