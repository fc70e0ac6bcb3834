using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility
{
    /// <summary>
    /// 语句拼接与执行
    /// </summary>
    public static class CommonServer
    {
        /// <summary>
        /// 有值返回 0，空返回 1
        /// </summary>
        public static int ChkIsDate(string value)
        {
            return string.IsNullOrEmpty(value) ? 1 : 0;
        }

        /// <summary>
        /// 有值返回 0，空返回 1
        /// </summary>
        public static int HaveWebEditionName(string value)
        {
            return string.IsNullOrEmpty(value) ? 1 : 0;
        }

        public static bool DataIsNumeric(string value, string kind)
        {
            decimal d;
            return decimal.TryParse(value, out d);
        }

        public static bool IntTobool(string value, string trueText)
        {
            return value == trueText;
        }

        /// <summary>
        /// 追加条件：列(含比较符) + 带引号的值
        /// </summary>
        public static string SqlString_Contact(string where, string column, string value)
        {
            return (where == "" ? "" : where + " and ") + column + Quote(value);
        }

        /// <summary>
        /// 追加一条格式化语句，参数带引号
        /// </summary>
        public static string SqlString_Contact(string sql, string format, string arg0, string arg1)
        {
            return sql + ";" + BulidSql(format, arg0, arg1);
        }

        public static string Bulid(params string[] parts)
        {
            return string.Concat(parts);
        }

        public static string BulidSql(string format, params object[] args)
        {
            return AddStringBuild(format, args);
        }

        /// <summary>
        /// 格式化语句，参数带引号
        /// </summary>
        public static string AddStringBuild(string format, params object[] args)
        {
            return string.Format(format, args.Select(a => (object)Quote(Convert.ToString(a))).ToArray());
        }

        public static string ChangeType(object value)
        {
            return Convert.ToString(value);
        }

        public static DateTime SysGetDateTime()
        {
            return DateTime.Now;
        }

        public static string DateToSqlString(DateTime date, string kind)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        public static DataTable OpenSqlReturnDataTable(string connectionString, string sql, string tableName)
        {
            DataTable dt = new DataTable(tableName);
            using (SqlDataAdapter da = new SqlDataAdapter(sql, connectionString))
            {
                da.Fill(dt);
            }
            return dt;
        }

        public static int ExecuteNonQuery(string connectionString, string sql)
        {
            using (SqlConnection conn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        private static string Quote(string value)
        {
            return "N'" + value.Replace("'", "''") + "'";
        }
    }

    /// <summary>
    /// 常用常量
    /// </summary>
    public static class Hstatic
    {
        public const int Int0 = 0;
        public const int Int1 = 1;
        public const string Str0 = "0";
        public const string Str1 = "1";
        public const string IsInt = "int";
    }

    /// <summary>
    /// 按名字取语句(语句文本不在源码中，均为空)
    /// </summary>
    public static class SetWebName
    {
        public static string GetName(string name, params string[] values)
        {
            return "";
        }
    }
}
