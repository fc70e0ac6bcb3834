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
    internal static partial class DataBaseCN
    {
        public static DataSet GetDataSet(object toNotNullString)
        {
            return new DataSet();
        }

        public static DataTable GetDataTable(string strSql, int p0)
        {
            return new DataTable();
        }

        public static object GetWorkBnechDataBaseName(Model.JsonClass.GetWorkBenchBTypeColligateDataObject m)
        {
            return default(object);
        }
    }
}
