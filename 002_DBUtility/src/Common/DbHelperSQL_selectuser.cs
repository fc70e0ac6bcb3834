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
    internal static partial class DbHelperSQL_selectuser
    {
        public static int GetCount(DBUtility.DbHelperSQL p0, string strsql1)
        {
            return int.TryParse(Convert.ToString(p0), out int i) ? i : 0;
        }

        public static DataSet GetDataSet(DBUtility.DbHelperSQL p0, CommandType p1, string p2)
        {
            return new DataSet();
        }
    }
}
