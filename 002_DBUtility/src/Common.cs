using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace DBUtility
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class Common
    {
        private static readonly Common instance = new Common();

        public static Common GetInstance()
        {
            return instance;
        }

        public bool StrNotIsEmptyORNull(string str)
        {
            return !string.IsNullOrEmpty(str);
        }

        public bool StrIsEmptyORNull(string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 去掉开头的指定字符(如 and、;)
        /// </summary>
        public string str_clearFirstChar(string str, string first)
        {
            string s = str.TrimStart();
            return s.StartsWith(first) ? s.Substring(first.Length) : str;
        }

        /// <summary>
        /// 回车换行转成空格
        /// </summary>
        public string StrConvenrEnterForSpace(string str)
        {
            return str.Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");
        }

        public static string MyJson(object model)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(model);
        }

        public static DataTable GetDataTable()
        {
            return new DataTable();
        }

        public static string GetDataSource(string dbName)
        {
            return dbName;
        }

        public static string WebDBNameToWebSql(string dbName)
        {
            return dbName;
        }

        public static DataTable getWebDataTable(string dbName, string sql, int timeout)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }

        /// <summary>
        /// 执行语句：有结果时返回第一个值，否则返回影响行数
        /// </summary>
        public static int getWebDataCount(string dbName, string sql)
        {
            return getWebDataCount(dbName, sql, null);
        }

        /// <summary>
        /// 执行带 @Image 参数的语句
        /// </summary>
        public static int getWebDataCount(string dbName, string sql, byte[] image)
        {
            using (SqlConnection conn = new SqlConnection(DbHelperSQL.GetConnectionString(dbName)))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                if (image != null)
                {
                    cmd.Parameters.Add(new SqlParameter("@Image", SqlDbType.Image) { Value = image });
                }
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount > 0 && reader.Read())
                    {
                        return Convert.ToInt32(reader[0]);
                    }
                    return reader.RecordsAffected;
                }
            }
        }

        public static string ConvertToNString(string value)
        {
            return "N'" + value.Replace("'", "''") + "'";
        }

        public static bool CheckColumnsIsExit(string columns)
        {
            return !string.IsNullOrEmpty(columns);
        }

        public static int GetWordCount(string str, string separator)
        {
            return str.Length;
        }

        public static int GetRequiredValue(DataTable dt)
        {
            return dt == null ? 0 : dt.Rows.Count;
        }

        public static int GetRequiredValue(int value)
        {
            return value;
        }

        public static string GetRequiredValue(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        public static decimal GetRequiredValue(object value, int decimals)
        {
            decimal d;
            decimal.TryParse(GetRequiredValue(value), out d);
            return Math.Round(d, decimals);
        }

        public static string DecimalToStringF(decimal value)
        {
            return value.ToString("F");
        }

        public static int LongToInt(string value)
        {
            long l;
            long.TryParse(value, out l);
            return (int)l;
        }

        public static string GetH3PAConfigurationValue(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        public static string HypostaticOut(string text, string dbName, string replaceText)
        {
            return text;
        }

        public static string TextReplace(string text)
        {
            return text;
        }

        public static string HttpContextGetValue(string key)
        {
            HttpContext context = HttpContext.Current;
            return context == null || context.Session == null ? "" : Convert.ToString(context.Session[key]);
        }

        /// <summary>
        /// 按名字调用对象的无参方法
        /// </summary>
        public static object CallMethod<T>(T obj, string methodName)
        {
            MethodInfo method = typeof(T).GetMethod(methodName, Type.EmptyTypes);
            return method == null ? null : method.Invoke(obj, null);
        }

        public static object PrintModelToObject(object owner, object model)
        {
            return model;
        }

        public static Dictionary<string, object> CreateResultDictionary()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// 表行转成对象列表(列名与属性名不分大小写)
        /// </summary>
        public static List<T> DataTableTolistObject<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties())
                {
                    int i = dt.Columns.IndexOf(p.Name);
                    if (i >= 0 && p.CanWrite && row[i] != DBNull.Value)
                    {
                        Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        p.SetValue(item, Convert.ChangeType(row[i], t), null);
                    }
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// 对象列表转成表
        /// </summary>
        public static DataTable ListToDataSet<T>(List<T> list)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] props = typeof(T).GetProperties();
            foreach (PropertyInfo p in props)
            {
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in props)
                {
                    row[p.Name] = p.GetValue(item, null) ?? DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// 日期条件
        /// </summary>
        public static string DateWhere(string num, string sql, string column, object beginTime, object endTime, object dateUnit)
        {
            string begin = Convert.ToString(beginTime), end = Convert.ToString(endTime);
            if (string.IsNullOrEmpty(begin) || string.IsNullOrEmpty(end))
            {
                return "";
            }
            return string.Format(" and {0} between '{1}' and '{2}'", column, begin.Replace("'", "''"), end.Replace("'", "''"));
        }

        public static class PublicHelper
        {
            public static bool IsStringNullOrEmpty(object value)
            {
                return string.IsNullOrEmpty(Convert.ToString(value));
            }

            /// <summary>
            /// 去掉条件开头的 and/or
            /// </summary>
            public static string WhereSqlToStrWhere(string where)
            {
                string s = where.TrimStart();
                foreach (string op in new[] { "and ", "or " })
                {
                    if (s.StartsWith(op, StringComparison.OrdinalIgnoreCase))
                    {
                        return s.Substring(op.Length);
                    }
                }
                return where;
            }

            public static DataTable ChangeToDataTable(object data)
            {
                DataSet ds = data as DataSet;
                if (ds != null)
                {
                    return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
                }
                return data as DataTable ?? new DataTable();
            }
        }

        public static class GetSqlHelper
        {
            /// <summary>
            /// 拼接条件
            /// </summary>
            public static string Add(string where, string condition, string op = "and")
            {
                return string.IsNullOrEmpty(where) ? " where " + condition : where + " " + op + " " + condition;
            }
        }

        public static class Compare
        {
            public static new bool Equals(string a, string b)
            {
                return string.Equals(a, b);
            }
        }

        public static class ClsDBUtility
        {
            public static int ExecuteNonQuery(string dbName, List<string> sqlList)
            {
                int n = 0;
                foreach (string sql in sqlList)
                {
                    n += DbHelperSQL.ExecuteSql(dbName, sql);
                }
                return n;
            }

            /// <summary>
            /// 执行带 @FileName 参数的语句
            /// </summary>
            public static int ExecuteNonQuery(string dbName, string sql, string fileName)
            {
                return Execute(dbName, sql, new SqlParameter("@FileName", fileName));
            }

            /// <summary>
            /// 执行带 @Image 参数的语句
            /// </summary>
            public static int ExecuteNonQuery(string dbName, string sql, byte[] image)
            {
                return Execute(dbName, sql, new SqlParameter("@Image", SqlDbType.Image) { Value = image });
            }

            public static object ExecuteScalar(string dbName, string sql)
            {
                return DbHelperSQL.GetSingle(dbName, sql);
            }

            public static DataSet ExecuteDataSet(string dbName, string sql)
            {
                return DbHelperSQL.Query(dbName, sql);
            }

            private static int Execute(string dbName, string sql, SqlParameter parameter)
            {
                using (SqlConnection conn = new SqlConnection(DbHelperSQL.GetConnectionString(dbName)))
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.Add(parameter);
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public static class SqliteTools
        {
            public static bool NumberValidate(string value)
            {
                decimal d;
                return decimal.TryParse(value, out d);
            }
        }

        public static class myGuid
        {
            /// <summary>
            /// 按名字取语句；语句文本不在源码中
            /// </summary>
            public static string FNG(string name, params string[] values)
            {
                return "";
            }
        }

        public static class Tools
        {
            public static string CovertPDACode(object code)
            {
                return Convert.ToString(code).Trim();
            }

            public static string GetCodeByBarcode(object barcode)
            {
                return Convert.ToString(barcode).Trim();
            }
        }

        public static class DecimalOpt
        {
            public static void Decimel0(ref decimal value)
            {
                value = 0;
            }

            public static decimal DecimelOpt(string value)
            {
                decimal d;
                decimal.TryParse(value, out d);
                return d;
            }
        }

        public static class Static_Method
        {
            public static class CommonFun
            {
                /// <summary>
                /// 打印联系人的列；语句文本不在源码中
                /// </summary>
                public static string PrintLinkMan(string statutes, string dbName)
                {
                    return "";
                }
            }
        }

        public static class CommonServer
        {
            public static int ConvertToInt(string value)
            {
                int i;
                int.TryParse(value, out i);
                return i;
            }

            public static string ConvertToStr(object value)
            {
                return Convert.ToString(value);
            }
        }

        public static class StringOperate
        {
            public static string GetSome(string name, string value)
            {
                return value;
            }
        }

        public static class DESEncrypt
        {
            /// <summary>
            /// MD5(32位小写)
            /// </summary>
            public static string MD5Fun(string text, string dbName)
            {
                using (MD5 md5 = MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                    StringBuilder sb = new StringBuilder();
                    foreach (byte b in hash)
                    {
                        sb.Append(b.ToString("x2"));
                    }
                    return sb.ToString();
                }
            }
        }
    }
}
