using System.Collections.Generic;

namespace DBUtility
{
    internal static class DictionarySetExtensions
    {
        /// <summary>
        /// Adds the entry, or replaces the value the key already has.
        /// </summary>
        public static void Set(this Dictionary<string, object> values, string key, object value)
        {
            values[key] = value;
        }
    }
}
