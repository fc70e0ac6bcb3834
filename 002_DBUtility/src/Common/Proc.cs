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
    internal static partial class Proc
    {
        public static DataTable ExecDataSetProcedureReturnDT(string dbName, string sqlem)
        {
            return DbHelperSQL.Query(dbName, sqlem).Tables[0];
        }

        public static DataTable ExecProcedureReturnDT(string dbName, string p0, Dictionary<string, object> dic)
        {
            return DbHelperSQL.RunProcedure(p0, dic, dbName);
        }
    }
}
