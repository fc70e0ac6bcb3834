using System;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// Fills a statement template; each value has its single quotes doubled, so it can stand in
    /// a quoted SQL literal of the template.
    /// </summary>
    internal static partial class SQLDouble
    {
        public static string Format(object template, params object[] values)
        {
            object[] escaped = values.Select(v => (object)Convert.ToString(v).Replace("'", "''")).ToArray();
            return string.Format(Convert.ToString(template), escaped);
        }
    }
}
