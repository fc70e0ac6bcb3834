using System;
using System.Globalization;

namespace DBUtility
{
    /// <summary>
    /// Statement pieces of the task-schedule and image lists.
    /// </summary>
    internal static partial class CommandMethod
    {
        /// <summary>
        /// One page of the query, by the "number" column the query numbers its rows with
        /// (ROW_NUMBER() ... as number); the query's own final ORDER BY is dropped inside the
        /// wrapper and the page is ordered by that number.
        /// </summary>
        public static string GetSqlPage(object p0, int pageSize, int page)
        {
            string inner = WithoutFinalOrderBy(Convert.ToString(p0), out _);
            int first = (Math.Max(page, 1) - 1) * pageSize + 1;
            int last = Math.Max(page, 1) * pageSize;
            return "select * from (" + inner + ") t_page_ where t_page_.number between " + first + " and " + last + " order by t_page_.number";
        }

        public static string GetSqlPageSql(object p0, int pageSize, int page, int p1)
        {
            return GetSqlPage(p0, pageSize, page);
        }

        /// <summary>" AND column=id" for a numeric id.</summary>
        public static string STypeSqlWhere(string p0, string sTypeID)
        {
            int id;
            int.TryParse(sTypeID, NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
            return " AND " + p0 + "=" + id;
        }

        /// <summary>The statement pieces joined in order.</summary>
        public static string SqlExpertParamSp(string[] aa)
        {
            return aa == null ? "" : string.Concat(aa);
        }

        /// <summary>The condition text as given.</summary>
        public static string SqlSplicingMouldSql(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>The condition without its trailing "OR" joiner.</summary>
        public static string DeleteLast(string p0)
        {
            string text = (p0 ?? "").TrimEnd();
            return text.EndsWith("OR", StringComparison.OrdinalIgnoreCase) ? text.Substring(0, text.Length - 2) : text;
        }

        /// <summary>The query without its own final ORDER BY (one after the last ')'), and that order's columns (else null).</summary>
        internal static string WithoutFinalOrderBy(string sql, out string orderBy)
        {
            int at = sql.LastIndexOf("order by", StringComparison.OrdinalIgnoreCase);
            if (at > sql.LastIndexOf(')'))
            {
                orderBy = sql.Substring(at + 8);
                return sql.Substring(0, at);
            }
            orderBy = null;
            return sql;
        }
    }
}
