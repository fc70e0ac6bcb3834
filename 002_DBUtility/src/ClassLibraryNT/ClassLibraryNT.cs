using System;
using System.Data;

namespace ClassLibraryNT
{
    public static class cString
    {
        /// <summary>
        /// 拼接字符串
        /// </summary>
        public static string Add(params string[] values)
        {
            return string.Concat(values);
        }
    }

    public static class cSaftyParse
    {
        public static int StrToInt(object value)
        {
            int i;
            int.TryParse(Convert.ToString(value), out i);
            return i;
        }
    }

    public static class cDatatable
    {
        /// <summary>
        /// 取单元格的数值，空或非数字为 0
        /// </summary>
        public static double Double(DataTable dt, int row, string column)
        {
            double d;
            double.TryParse(Convert.ToString(dt.Rows[row][column]), out d);
            return d;
        }
    }

    public static class cDatarow
    {
        public static int CountDataRow(DataTable dt)
        {
            return dt == null ? 0 : dt.Rows.Count;
        }
    }

    public static class cjson
    {
        /// <summary>
        /// 对象是否有该属性
        /// </summary>
        public static bool IDIsExit(object obj, string name)
        {
            return obj != null && obj.GetType().GetProperty(name) != null;
        }
    }
}
