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
    /// 接口返回码
    /// </summary>
    public static class HTTP_RESULT
    {
        public const string SUCCESS = "0";
        public const string FAULT = "1";
    }
}
