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
    partial class ERPA8Top_98_3
    {
        internal static readonly string strColor = "";
        internal static readonly string strColor2 = "";
        internal static readonly string strCountColor = "";
        internal static readonly string strCountColor2 = "";
        internal static readonly string strDetailsWhere = "";
        internal static readonly string strSQL = "";
        internal static readonly string strTitleColor = "";
        internal static readonly string strWebMaster = "";

        public void CreatePromo(string dBName)
        {
        }

        public void CreatePromoEtypeu(string dBName)
        {
        }

        public bool DiscountPromoAccount(string billNumberId, string dbName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static string F_GetCarLoadMapBtypeTableSummarySQLWhere(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string dispatchBillType, out string newwhere, out string newjoin, string dBName)
        {
            newwhere = "";
            newjoin = "";
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, dispatchBillType));
        }

        public string GenerateCode(string p0)
        {
            return "";
        }

        internal static string GetBasicParameters_ReadCache()
        {
            return "";
        }

        public object GetCurrentLoginCode()
        {
            return default(object);
        }

        internal static string GetCustomerName(string cusname)
        {
            return "";
        }

        /// <summary>
        /// The condition on the salesman's login for the content list; the column it filters is not
        /// in the repository, so no condition is added (like GetCustomerName and GetNun).
        /// </summary>
        internal static string GetLoginName(string loginId)
        {
            return "";
        }

        internal static string GetDateSQL(string beginDate, string endDate, string p0)
        {
            return "";
        }

        internal static string GetKindSelectSql(string billType, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static DataTable GetLeaveDayByEveryDay(string p0, string dateText, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string GetNun(string nub)
        {
            return "";
        }

        public string[] GetOccTelWhere(string dbName)
        {
            return new string[0];
        }

        internal static string[] GetPointDisplayNameString(string dBName)
        {
            return new string[0];
        }

        internal static string GetPrintKey(string type, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string InSqlIDS(string sTypeID)
        {
            return "";
        }

        public string InitConnectionString(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        internal static bool IsUnionBilltypesAllExist(string dBName)
        {
            return false;
        }

        internal static object SavePromoTypeData(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return default(object);
        }

        internal static bool SetPtypeBrandData(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static bool SetPtypeKindData(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static bool SetPtypeSizeData(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static bool SetPtypeTypeData(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static string StringBuilderJoinString(string[] sparr)
        {
            return sparr == null ? "" : string.Concat(sparr);
        }

        internal static object getAggregateResult(DBUtility.DbHelperSQL p0, string p1, string sQL)
        {
            return default(object);
        }

        internal static DataTable getDataTable(DBUtility.DbHelperSQL p0, string sQLper)
        {
            return new DataTable();
        }

        public bool refrenceTypeMultiBomb(string billNumberId, string dbName, string billType, string typeUseruuID)
        {
            return false;
        }

        /// <summary>
        /// Posts the rows (as table text) to the named method of the web service, as GetPostData
        /// does for the other method calls.
        /// </summary>
        internal BaseWEBEditionName.ResultCode ImportZENMEFENUser(string method, string reqData)
        {
            return GetPostData(method, reqData) ?? new BaseWEBEditionName.ResultCode();
        }
    }
}
