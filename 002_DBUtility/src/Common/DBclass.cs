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
    internal static partial class DBclass
    {
        public static int GetCollection(object p0, string p1)
        {
            // the statements run; the number of rows they touched
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }

        public static int GetCollectionOne(object p0, string sQLString, byte[] imgimageBytes)
        {
            // the statement runs with the image bytes; the number of rows it touched
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), sQLString, imgimageBytes);
        }

        public static DataSet GetDataTable(object connection, string sqlstr)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sqlstr);
        }
    }
}
