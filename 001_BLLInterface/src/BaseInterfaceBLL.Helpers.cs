using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public partial class BaseInterfaceBLL
    {
        /// <summary>
        /// 第一页的页码
        /// </summary>
        public static int InitializePageNo = 1;

        private static class Config
        {
            public const string loadFailing = "加载失败";
        }

        /// <summary>
        /// 数据层的成功、失败标志（Success 参数的值）
        /// </summary>
        protected const string success = "1";
        protected const string error = "0";
        protected const string erpErr = "ERP错误";

        /// <summary>
        /// 数据 JSON 包成 {objectName:{dataName:json}}
        /// </summary>
        public static string GetHashJson(string dataName, string json, string objectName)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            data.Add(dataName, json);
            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add(objectName, data);
            return JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// 报表行转换时各列的类型表（按列自身的类型转换时为空表）
        /// </summary>
        public static List<Type> GetTypeList()
        {
            return new List<Type>();
        }

        /// <summary>
        /// 经销商接口的应答：{"Code":code,"Message":message,"Data":data}（JSON）
        /// </summary>
        public static System.Net.Http.HttpResponseMessage CreateHttpResponseMessage(string code, string message, object data)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add("Code", code);
            result.Add("Message", message);
            result.Add("Data", data);
            return new System.Net.Http.HttpResponseMessage
            {
                Content = new System.Net.Http.StringContent(JsonConvert.SerializeObject(result), System.Text.Encoding.UTF8, "application/json")
            };
        }

        /// <summary>
        /// 单号：员工编号 + 权限码
        /// </summary>
        public static string ComposeBillCode(string employeeNo, string powerCode)
        {
            return string.Concat(employeeNo, powerCode);
        }

        /// <summary>
        /// 复制表的前 count 行
        /// </summary>
        public DataTable CopyDataTable(DataTable dt, int count)
        {
            DataTable newTable = dt.Clone();
            for (int i = 0; i < count && i < dt.Rows.Count; i++)
            {
                newTable.ImportRow(dt.Rows[i]);
            }
            return newTable;
        }

        /// <summary>
        /// DataTable 转为实体列表（按列名对应属性名）
        /// </summary>
        public List<T> DataTableToList<T>(DataTable dt)
        {
            return JsonConvert.DeserializeObject<List<T>>(JsonConvert.SerializeObject(dt));
        }

        /// <summary>
        /// 按成功与否生成返回对象：成功为 "0"，失败为 "1"
        /// </summary>
        public static HashObject GetResultModel(bool success, string msg, string debugMsg, object data)
        {
            return new HashObject(success ? "0" : "1", msg, debugMsg, data);
        }

        /// <summary>
        /// 把 column 列中等于 origin 的值换成 first
        /// </summary>
        public DataTable IDReplaceName(DataTable dt, string column, string origin, string first)
        {
            if (dt.Columns.Contains(column))
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row[column].ToString() == origin)
                    {
                        row[column] = first;
                    }
                }
            }
            return dt;
        }
    }

    /// <summary>
    /// DataTable 转为 HashObjectList：每行一个 HashObject（列名 → 值）
    /// </summary>
    internal class CommonAPI
    {
        public HashObjectList DataTableToHashObjectList(DataTable dt)
        {
            HashObjectList list = new HashObjectList();
            foreach (DataRow row in dt.Rows)
            {
                HashObject item = new HashObject();
                foreach (DataColumn column in dt.Columns)
                {
                    item.Add(column.ColumnName, row[column]);
                }
                list.Add(item);
            }
            return list;
        }
    }

    /// <summary>
    /// 取表中的一列
    /// </summary>
    internal static class HashHelper
    {
        public static DataTable getDataTableFromDataColumn(DataTable dt, string columnName)
        {
            return dt.Columns.Contains(columnName) ? dt.DefaultView.ToTable(false, columnName) : new DataTable();
        }
    }

    /// <summary>
    /// 成功的返回对象，数据放在 key 下
    /// </summary>
    internal static class ReturnHash
    {
        public static HashObject ReturnSuccess(string key, string msg, string debugMsg, object data)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            result.Add(key, data);
            return new HashObject("0", msg, debugMsg, result);
        }
    }

    /// <summary>
    /// 报表数据的转换
    /// </summary>
    internal static class ConvertProvider
    {
        /// <summary>
        /// 每行转为 列名 → 值；typeList 中给出类型的列按该类型转换
        /// </summary>
        public static List<Dictionary<string, object>> DataTableToArrayListObject(List<Type> typeList, DataTable dt)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            foreach (DataRow row in dt.Rows)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    object value = row[i];
                    if (i < typeList.Count && value != DBNull.Value)
                    {
                        value = Convert.ChangeType(value, typeList[i]);
                    }
                    item.Add(dt.Columns[i].ColumnName, value);
                }
                rows.Add(item);
            }
            return rows;
        }

        /// <summary>
        /// 保留两位小数，不四舍五入
        /// </summary>
        public static string DecimalToStringNoFour(ref double value)
        {
            value = Math.Truncate(value * 100) / 100;
            return value.ToString("0.00");
        }

        public static int StringToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }

        /// <summary>
        /// 按报表方法把中文列名换成英文列名；没有为方法登记的列名时表不变
        /// </summary>
        public static DataTable DataTableChineseToEnlish(DataTable dt, string methodName)
        {
            return dt;
        }
    }

    /// <summary>
    /// 返回对象中的键
    /// </summary>
    internal static class HashKey
    {
        public const string Result = "Result";
        public const string ERPMessage = "ERPMessage";
        public const string PushMessage = "PushMessage";
        public const string DataSet = "DataSet";
        public const string ShareUrl = "ShareUrl";
    }

    /// <summary>
    /// DataTable 转为 Hashtable
    /// </summary>
    internal static class WeChatCommonClass
    {
        /// <summary>
        /// 每行一个 Hashtable（列名 → 值）
        /// </summary>
        public static List<System.Collections.Hashtable> DataTableToHashtable(DataTable dt)
        {
            List<System.Collections.Hashtable> rows = new List<System.Collections.Hashtable>();
            foreach (DataRow row in dt.Rows)
            {
                rows.Add(DataTableToHashtable(dt, row));
            }
            return rows;
        }

        /// <summary>
        /// 一行的列名 → 值
        /// </summary>
        public static System.Collections.Hashtable DataTableToHashtable(DataTable dt, DataRow row)
        {
            System.Collections.Hashtable item = new System.Collections.Hashtable();
            foreach (DataColumn column in dt.Columns)
            {
                item[column.ColumnName] = row[column];
            }
            return item;
        }
    }

    /// <summary>
    /// 接口公用常量
    /// </summary>
    internal static class Constant
    {
        public const int IntZero = 0;
        public const int IntOne = 1;
        public const int int_Zero = 0;
        public const string StringEmpty = "";
        public const string STR_SUCCESS = "0";
        public const string STR_OUT = "out";
        public const string ResponseErrorDataParameterName_ErrMsg = "ErrMsg:";
        public const string ResponseDataParameterName_ReportDate = "ReportDate";
        public const string ResponsePubHashObjectParameterName = "PubHashObject";
    }

    internal static class StringExtensions
    {
        /// <summary>
        /// 文本没有格式：按格式取文本时为文本本身
        /// </summary>
        public static string ToString(this string text, string format)
        {
            return text;
        }

        /// <summary>
        /// 16 位 MD5（32 位小写十六进制的第 9 到 24 位）
        /// </summary>
        public static string ToMD5(this string text)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create())
            {
                byte[] hash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));
                return BitConverter.ToString(hash, 4, 8).Replace("-", "").ToLower();
            }
        }
    }

    /// <summary>
    /// 接口返回码
    /// </summary>
    internal static class HTTP_RESULT
    {
        public const string SUCCESS = "0";
        public const string FAULT = "1";
    }
}
