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
        /// <summary>The count the statement reads (0 for none).</summary>
        public static int GetCount(DBUtility.DbHelperSQL p0, string strsql1)
        {
            object value = p0.GetSingle(strsql1);
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        public static DataSet GetDataSet(DBUtility.DbHelperSQL p0, CommandType p1, string p2)
        {
            return new DataSet();
        }
    }
}
