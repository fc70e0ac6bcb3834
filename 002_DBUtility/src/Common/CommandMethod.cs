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
    internal static partial class CommandMethod
    {
        public static string GetSqlPage(object p0, int pageSize, int page)
        {
            return "";
        }

        public static string GetSqlPageSql(object p0, int pageSize, int page, int p1)
        {
            return "";
        }

        public static string STypeSqlWhere(string p0, string sTypeID)
        {
            return "";
        }

        public static string SqlExpertParamSp(string[] aa)
        {
            return "";
        }

        public static string SqlSplicingMouldSql(object p0)
        {
            return "";
        }
    }
}
