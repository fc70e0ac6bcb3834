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
    internal static partial class StatementExecutor
    {
        public static void Execute(DBUtility.DbHelperSQL p0, string p1)
        {
            DbHelperSQL.ExecuteSql((string)p0, p1);
        }
    }
}
