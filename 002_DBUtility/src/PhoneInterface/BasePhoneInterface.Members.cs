using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class BasePhoneInterface
    {
        internal static int Add(string dbName, object em1)
        {
            return DbHelperSQL.ExecuteSql(dbName, Convert.ToString(em1));
        }

        internal static SqlParameter CreateSQLParameter(string p0, DbType @string, int p1, object p2)
        {
            return default(SqlParameter);
        }

        internal static DataTable GetDispatchUserBillTable(string dispatchKey, string p0, object p1)
        {
            return new DataTable();
        }

        internal static DateTime GetLastDate(ref DateTime enddate, int p0)
        {
            return DateTime.TryParse(Convert.ToString(p0), out DateTime d) ? d : DateTime.MinValue;
        }

        internal static string GetNewCode(string dbName, string p0, string p1, string num, string p2, ref bool isUpDate)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dbName, p0));
        }

        internal static bool IsTableExist(string dbName, string p0)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dbName, p0)) > 0;
        }

        internal static string SQL_Condition_For_Delete(object t_Image, object billId, string oldBillID)
        {
            return "";
        }
    }
}
