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
    internal static partial class DBOperation
    {
        public static DataTable GetDataTable(DataTable p0)
        {
            return p0;
        }

        /// <summary>The statement run on the account's database (Tools.MakeURLSql).</summary>
        public static string GetSqlParameters(object p0, string str)
        {
            return Tools.MakeURLSql(Convert.ToString(p0), str);
        }
    }
}
