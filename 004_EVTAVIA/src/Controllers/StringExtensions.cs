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

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static bool NotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static bool EqualsIgnoreCase(this string value, string other)
        {
            return string.Equals(value, other, System.StringComparison.OrdinalIgnoreCase);
        }

        public static string ParseToString(this string value)
        {
            return value ?? "";
        }

        /// <summary>
        /// The text as a number; 0 when it is not one.
        /// </summary>
        public static int ToInt(this string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }

        /// <summary>
        /// Whether the parts hold no text.
        /// </summary>
        public static bool IsEmpty(string[] parts)
        {
            return parts == null || System.Array.TrueForAll(parts, string.IsNullOrEmpty);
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
