using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class StringUtil
    {
        public static string ConcatStr(string[] todo)
        {
            return todo == null ? "" : string.Concat(todo);
        }

        public static string ConcatStr(object sqlString, object p0)
        {
            return string.Concat(sqlString, p0);
        }

        public static string ConcatStr(string sqlOrClause, object getESaleAreaRelationSql, object getESaleUserRelationSql)
        {
            return string.Concat(sqlOrClause, getESaleAreaRelationSql, getESaleUserRelationSql);
        }

        public static bool IsEmpty(string aStrDate)
        {
            return string.IsNullOrEmpty(Convert.ToString(aStrDate));
        }

        public static long MyParseInt(string p0)
        {
            return 0;
        }

        public static int ObjectToInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        public static string ObjectToStr(object typeid)
        {
            return Convert.ToString(typeid);
        }
    }
}
