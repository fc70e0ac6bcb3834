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
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public static int GetCollectionOne(object p0, string sQLString, byte[] imgimageBytes)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(Convert.ToString(p0), sQLString));
        }

        public static DataSet GetDataTable(object p0, string sqlstr)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sqlstr);
        }
    }
}
