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
    public static partial class DBUtilityStringExtensions
    {
        public static DataTable ExecStoreToDataTable(this string value, object p0, string serialNumberStr, DataTable dt)
        {
            return DBUtility.DbHelperSQL.Query(Convert.ToString(p0), serialNumberStr).Tables[0];
        }

        public static DataSet ExecuteDataSet(this string value, object p0, string p1, SqlParameter[] sqlParameters)
        {
            return DBUtility.DbHelperSQL.Query(Convert.ToString(p0), p1, sqlParameters);
        }

        public static DataTable ExecuteDataTableByPage_NoOrder(this string value, string vIEW_MOBILE_PROCEDURE, string sqlWhere, Dictionary<string, object> pars)
        {
            return new DataTable();
        }

        public static DataTable ExecuteDataTableInt(this string value, string vIEW_30050, string sqlWhere)
        {
            return new DataTable();
        }

        public static DataSet ExecuteDataset(this string value, string p0, CommandType p1, string conditionStr, SqlParameter p2)
        {
            return DBUtility.DbHelperSQL.Query(p0, conditionStr, p2);
        }

        public static DataTable ExecuteProcedure(this string value, string p0, string p1, DataTable dt, Dictionary<string, object> dicIn)
        {
            return DBUtility.DbHelperSQL.RunProcedure(p1, dicIn, p0);
        }

        public static object ExecuteScalar(this string value, string p0)
        {
            return default(object);
        }

        public static object ExecuteScalar(this string value, string p0, CommandType p1, string sqlIsAudit)
        {
            return DBUtility.DbHelperSQL.GetSingle(p0, sqlIsAudit);
        }

        public static bool ExistsStoredProc(this string value, string p0, string procName, IDataParameter[] paramsUpdate)
        {
            return Convert.ToInt32(DBUtility.DbHelperSQL.GetSingle(p0, procName)) > 0;
        }

        public static DataTable GeneralQuery(this string value)
        {
            return new DataTable();
        }

        public static DBUtility.DbHelperSQL GetDbHelper(this string value, string organizeId)
        {
            return new DBUtility.DbHelperSQL(value);
        }

        public static Encoding GetISONEncoding(this string value, string dBId)
        {
            return default(Encoding);
        }

        public static int GetInt(this string value, object p0)
        {
            return Convert.ToInt32(DBUtility.DbHelperSQL.GetSingle(Convert.ToString(p0), value));
        }

        public static string GetOwnDeptchildren(this string value, string p0, string operID, string p1)
        {
            return "";
        }

        public static string GetSqlString(this string value, string dBId)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public static string MBPMBPChinese(this string value, string strClass, Encoding iSONEncoding)
        {
            return "";
        }

        public static string MakeSQL(this string value, string text, string p0, string sProjectID, string p1)
        {
            return "";
        }

        /// <summary>Runs the query through the helper of the account database.</summary>
        public static DataSet Query(this DbHelperSQL value, string sql, object[] p0)
        {
            return value.Query(sql);
        }

        public static string SealConditionSql(this string value, string sysWhere, string queryCondition)
        {
            return "";
        }

        /// <summary>
        /// Runs the statement on the connection (or database) p0 names; p2 is its parameters when it is
        /// a parameter array (other values, such as a time-out, are not used).
        /// </summary>
        public static DataTable SearchFillData(this string value, string p0, CommandType p1, string strClass, object p2)
        {
            SqlParameter[] parameters = p2 as SqlParameter[] ?? new SqlParameter[0];
            return DBUtility.DbHelperSQL.Query(p0, strClass, parameters).Tables[0];
        }

        public static string SheetAreaWebXmlsPlus(this string value, string api_HF_AddKCPtype2, object[] paramValues)
        {
            return "";
        }

        /// <summary>A statement parameter of that name and value.</summary>
        public static SqlParameter SqlParameters(this string value, string p0, string eRPBillType)
        {
            return new SqlParameter(p0, (object)eRPBillType ?? DBNull.Value);
        }

        /// <summary>Runs the query on the SQLite file the connection string p0 names.</summary>
        public static DataTable Sqlite_GetForTable(this string value, string p0, string str2)
        {
            DataSet ds = DBUtility.DbHelperSQLite.Query(p0, str2);
            return ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        public static int StrToInt(this string value, string p0, int p1)
        {
            return 0;
        }

        public static string StringVsFive_Two(this string value, string p0, DateTime now, string billnumberId, string typeuseruuID)
        {
            return "";
        }
    }
}
