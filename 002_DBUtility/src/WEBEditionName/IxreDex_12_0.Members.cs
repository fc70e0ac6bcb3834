using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class IxreDex_12_0
    {
        internal static readonly string C_Setting_Table_name = "";
        internal static readonly string C_ishighmodle = "";
        internal static readonly string C_photo_typeid = "";
        internal static readonly string C_phototable_detail = "";
        internal static readonly string C_phototable_name = "";
        internal static readonly string C_phototable_number = "";
        internal static readonly string CheckState = "";
        internal static readonly char[] _splitChars = new char[0];
        internal static readonly string employeeKey = "";
        internal static readonly string filterCommon = "";

        internal static object AppVersion()
        {
            return default(object);
        }

        internal static string AppendWhere(bool p0, string p1, string p2, string billNo)
        {
            return "";
        }

        internal static string AppendWhereIn(bool p0, string p1, string p2, string outletCode)
        {
            return "";
        }

        internal static bool CheckIsgetdate(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static bool CheckIsgetmonth(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static bool CheckMinimumvalue(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static bool CheckptypeID(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return false;
        }

        internal static string ConcatSql(string p0, string btypeID)
        {
            return "";
        }

        internal static string CreateSqlConnForUserManage(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        internal static string GetCurLastStartTime(ref DateTime dNow)
        {
            return "";
        }

        /// <summary>
        /// The count statement of the customer list for the condition. Its FROM part is not in the
        /// repository, so the statement is empty.
        /// </summary>
        internal static string GetCustomersCount(string sqlWhere)
        {
            return "";
        }

        /// <summary>
        /// The page statement of the customer list (columns, condition, order). Its FROM part is not
        /// in the repository, so the statement is empty.
        /// </summary>
        internal static string GetCustomersInfo(int pagesize, int page, string sqlWhere, string columns, string orderField, string orderDirection)
        {
            return "";
        }

        internal static string GetDBConnection(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        internal static string GetInPutDataConnectString(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        /// <summary>The current date and time.</summary>
        internal static DateTime GetNowDifLastMinDate()
        {
            return DateTime.Now;
        }

        public string GetNowTableName(string buliudString)
        {
            return "";
        }

        internal static string[] GetOccTelWhere(string dBName)
        {
            return new string[0];
        }

        public string[] GetOtherOptionWay(string dBName)
        {
            return new string[0];
        }

        public string GetPagingSql(object p0, object[] ps, int count)
        {
            return "";
        }

        internal static object GetPtypeID(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static int ImportFirstPorcess(DataTable dt2, string dBName)
        {
            return 0;
        }

        internal static int ImportFourthPorcess(string pId, string processValue3, string dBName)
        {
            return 0;
        }

        internal static int ImportSecondPorcess(string pId, string processValue1, string dBName)
        {
            return 0;
        }

        internal static int ImportThirdPorcess(string pId, string processValue2, string dBName)
        {
            return 0;
        }

        internal static void InsertHHBill(string billNumberID, string dBName)
        {
        }

        internal static void InsertHHBillDetail(DataTable itemTable, string dBName)
        {
        }

        internal static void InsertHHEtype(string billNumberID, string etypeid, string dBName)
        {
        }

        internal static void InsertHHKtype(string billNumberID, string ktypeid, string dBName)
        {
        }

        public bool IxreDex_150ApprovalPassed(string buliudString, string dBName)
        {
            return false;
        }

        public bool IxreDex_150GetIfLocked(string buliudString, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static char Limit_Global_MainBuilder(string limit, string loginid)
        {
            return default(char);
        }

        internal static DataTable PageData(object p0, object[] p1)
        {
            return new DataTable();
        }

        public void SetDBName(string dBName)
        {
        }

        public string SetString(bool p0, string p1, string xS9)
        {
            return "";
        }

        public bool TableExists(string strSql, string dBName)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dBName, strSql)) > 0;
        }

        public string ToSqlString(string sqlcount)
        {
            return Convert.ToString(sqlcount);
        }

        public bool UpdateSHFLOWBILLPreferences(string btypeid, string billNid, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static string getLaboratoryReagentUsageRateDetail_NoTemplateDetail_SQL()
        {
            return "";
        }

        internal static string getLaboratoryReagentUsageRate_NoTemplateDetail_SQL()
        {
            return "";
        }

        public string klbase(string dBName)
        {
            return "";
        }
    }
}
