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
    partial class ERPA8Top_98_3
    {
        internal static readonly string ALL = "";
        internal static readonly string ALL_SELECTED = "";
        internal static readonly string All = "";
        internal static readonly string COUNT_FIELD = "";
        /// <summary>
        /// The helper the delivery-note statements run through. Nothing in the repository sets
        /// it to an account database, so it starts on the default connection.
        /// </summary>
        public DbHelperSQL DBObject { get; set; } = new DbHelperSQL();
        public string DBType { get; set; }
        public string ERP_Name { get; set; }
        internal static readonly string ErpSystemNameOrCode = "";
        internal static readonly string Finishsitting = "";
        internal static readonly string GET_BTYPE_BSERIESID_FROM = "";
        internal static readonly string GET_BTYPE_LASTUSERSIGN_ADDSQL = "";
        internal static readonly string GET_BTYPE_LASTUSERSIGN_CIDTMPA_ADDSQL = "";
        internal static readonly string GET_BTYPE_LASTUSERSIGN_WHERE = "";
        internal static readonly string GET_POSTO_AFTER_SUM = "";
        internal static readonly string GET_POSTO_BEFORE = "";
        internal static readonly string GET_POSTO_BY_USER = "";
        internal static readonly string GET_POSTO_LIMIT_ORDER = "";
        internal static readonly string GET_POSTO_LINEAR = "";
        internal static readonly string GET_POSTO_ORDER = "";
        internal static readonly string GET_POSTO_SELECT = "";
        internal static readonly string GET_POSTO_SUM_CHARGE = "";
        internal static readonly string GET_POSTO_SUM_NEW = "";
        internal static readonly string GET_POSTO_WHERE = "";
        internal static readonly string GET_POSTO_WHERE_END = "";
        internal static readonly string GET_POSTO_WHERE_KTYPEID = "";
        internal static readonly string GET_POSTO_WHERE_KTYPEIDS = "";
        internal static readonly string GET_POSTO_WHERE_NOTZERO = "";
        internal static readonly string GET_POSTO_WHERE_PTYPEID = "";
        internal static readonly string GET_POSTO_WHERE_STYPEID = "";
        internal static readonly string GET_STATION_BY_USER = "";
        internal static readonly string IfNull = "";
        internal static readonly string JOIN_KTYPE = "";
        internal static readonly string JOIN_PFACTORY = "";
        internal static readonly string LIMIT_SQL = "";
        internal static readonly string Neworupdatejudge = "";
        internal static readonly string Orderbyworkeingps = "";
        internal static readonly string PAGE_FLAG = "";
        internal static readonly string PAGE_INDEX = "";
        internal static readonly string PAGE_SIZE = "";
        internal static readonly string PSID = "";
        public string PageViewMax { get; set; }
        internal static readonly string Queryalldatabyid = "";
        internal static readonly string Queryalldatabyuserid = "";
        internal static readonly string Querysignorder = "";
        internal static readonly string Queryworkeringps = "";
        internal static readonly string RS_DBName = "";
        internal static readonly string RS_Notes = "";
        internal static readonly string SELECT_SIGNTYPE_SQL = "";
        internal static readonly string SELECT_SIGNTYPE_SQL_FACT = "";
        internal static readonly string SignCount = "";
        internal static readonly string StorehouseCode = "";
        internal static readonly string UampTaskDepartment = "";
        internal static readonly string UampTimeOutCome = "";
        internal static readonly string ZH_TJInValidOrderViewOrderNum = "";
        internal static readonly string ZH_TJOrderViewOrderNum = "";
        internal static readonly string ZH_TJValidOrderViewOrderNum = "";
        internal static readonly string sf = "";
        internal static readonly string timeOut = "";
        internal static readonly string whereJudge = "";

        public void BaseGetSUser(string dBNum, string uNum)
        {
        }

        public bool Belrator_MDVipCard_BasicInfoData_FillSqlite(string dbName, string typeid, string maxNumber)
        {
            return false;
        }

        public bool BillHeadGetStockCheck(string dbName)
        {
            return false;
        }

        internal static string BuildReportSql(string p0, string dBName, string cols, string selCols, string colList, string selList, string outerSelect, string innerSelect, string fromSql, string closeSql, string orderSql)
        {
            return "";
        }

        internal static string CheckLoginInfo(string sysType, string p0, string userId)
        {
            return "";
        }

        internal static string ChoiceSqlClient(string dbName)
        {
            return DbHelperSQL.GetConnectionString(dbName);
        }

        internal static decimal ConvertDecimal(decimal p0)
        {
            return p0;
        }

        internal static decimal ConvertFloat(object value)
        {
            return decimal.TryParse(Convert.ToString(value), out decimal d) ? d : 0;
        }

        internal static int ConvertInt(object value)
        {
            return int.TryParse(Convert.ToString(value), out int i) ? i : 0;
        }

        internal static decimal ConvertToDecimal(string value)
        {
            return decimal.TryParse(Convert.ToString(value), out decimal d) ? d : 0;
        }

        internal static DataTable CreateDataToJSONTable(DataTable p0)
        {
            return p0;
        }

        internal static DataTable CreateTable()
        {
            return new DataTable();
        }

        internal static DbHelperSQL DBA(string dbName)
        {
            return new DbHelperSQL(dbName);
        }

        internal static string DateTime2Str(string endTime)
        {
            return Convert.ToString(endTime);
        }

        internal static DataSet ExecuteDataSet(string connection, string sql)
        {
            return DbHelperSQL.Query(connection, sql);
        }

        internal static DataTable ExecutePageDataTable(string connection, string sql, DataTable dtFast, Dictionary<string, object> pageParams)
        {
            return DbHelperSQL.Query(connection, sql).Tables[0];
        }

        internal static DataTable FillDataTable(string connection, string sql, DataTable dtFast)
        {
            return DbHelperSQL.Query(connection, sql).Tables[0];
        }

        internal static string GetBaseInitArgsBySqlExecArgs()
        {
            return "";
        }

        internal static DataTable GetBillPromotionProductDataTable(DBUtility.PhoneInterface.ERPA8Top_98_3 p0, object companyId, object grspOrderBillDetailed, object p1, object p2)
        {
            return new DataTable();
        }

        internal static string GetBranchWhere(string bNum, string p0, string p1, string branchID)
        {
            return "";
        }

        internal static string GetClientCode(string sysType)
        {
            return "";
        }

        public object GetCloudPrintARAP(Model.PrintARAP printARAP)
        {
            return default(object);
        }

        internal static string GetConditionSql(string p0, string cDepCode)
        {
            return "";
        }

        /// <summary>
        /// The statement part of the opening balance ("本期结余"); its text is not in the repository,
        /// so it is empty.
        /// </summary>
        internal static StringBuilder GetCurrentBalance(Hashtable pArgs)
        {
            return new StringBuilder();
        }

        internal static DataTable GetDZB(string stypeID, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public string GetDataFilter(string p0, string userName)
        {
            return "";
        }

        internal static DataSet GetDataSetByString(string account, bool p0, string strFinalExec)
        {
            return DbHelperSQL.Query(account, strFinalExec);
        }

        internal static DataTable GetDataTable(string sql)
        {
            return new DataTable();
        }

        internal static string GetDateFormat(string p0, int p1)
        {
            return string.Format(p0, p1);
        }

        internal static void GetDeptIdListByDecentDeptId(string userId, string startTime, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetDeptSql(string p0, string deptId)
        {
            return "";
        }

        internal static string GetERPConnection()
        {
            return DbHelperSQL.connectionString;
        }

        internal static string GetESaleAreaRelationSql()
        {
            return "";
        }

        internal static string GetESaleUserRelationSql()
        {
            return "";
        }

        internal static void GetETypeGrade(string mEMO, string mType, ref int pNum, ref int bNum, ref int kNum, ref int aNum, ref int sNum, ref int eNum)
        {
        }

        internal static string GetEndSelectStr(string account)
        {
            return Convert.ToString(account);
        }

        internal static object GetEndSelectStr4CollecID(string account)
        {
            return default(object);
        }

        internal static string GetExpertFilter(string eNum, string expertList)
        {
            return "";
        }

        internal static string GetExpertSql(string eNum, string p0, string p1, string expertList)
        {
            return "";
        }

        internal static object GetFieldList(string uscan99name, string p0, string p1, string p2, string p3)
        {
            return default(object);
        }

        internal static string GetFieldValue(string p0, string kNum)
        {
            return "";
        }

        public string GetFont(string font, string p0, string p1, string p2, string p3)
        {
            return "";
        }

        internal static string GetGroupField(string bNum, string p0, string p1, string kHGROUP)
        {
            return "";
        }

        internal static DataTable GetKHTXSBeforeData_NC(string p0, string bTypeID, string stypeID, string p1, string starttime)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string GetLikeCondition(string p0, string sourceFilter)
        {
            return "";
        }

        internal static string GetLimitBranchIDs(string dBName)
        {
            return "";
        }

        public void GetListLoginId(string dbName, string loginID)
        {
        }

        internal static object GetMDB(string dbName)
        {
            return dbName;
        }

        internal static DataTable GetManyDataTable(object connection, string strWhere, DataTable dt_str)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), strWhere).Tables[0];
        }

        internal static void GetMenuUser(string dbName, string userId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetNotHisPTypeIntegratedData(string p0, string checkDate)
        {
            return "";
        }

        internal static string GetOrderIDColumn(string p0)
        {
            return "";
        }

        internal static string GetPNum(string pNum, string p0, string p1, string jobNo)
        {
            return "";
        }

        internal static string GetPTypeIntegratedData(string p0, string p1, string date)
        {
            return "";
        }

        internal static string GetPTypeStockCheckData(string kNum, string p0, string p1, string billNumber)
        {
            return "";
        }

        internal static Hashtable GetParmsHash(Model.JsonClass.GetBTypeWaitBillGatherListModel.QueryModel query)
        {
            return new Hashtable();
        }

        internal static string GetPdaConfig(string secretKey)
        {
            return "";
        }

        internal static void GetPerNameByFPOSITION(string dBName, string hRFPosition)
        {
        }

        internal static void GetPie(string dbName, string loginID, out string pNum, out string bNum, out string kNum, out string aNum, out string sNum, out string eNum)
        {
            pNum = "";
            bNum = "";
            kNum = "";
            aNum = "";
            sNum = "";
            eNum = "";
        }

        internal static DBUtility.ImageQueryService GetPubCls()
        {
            return default(DBUtility.ImageQueryService);
        }

        internal static string GetQueryDateString(string value)
        {
            return Convert.ToString(value);
        }

        internal static string GetSQL_Bins(string sNum, string p0, string p1, string centerIDList)
        {
            return "";
        }

        internal static string GetSqlConditionBNum(string bNum, string p0, string p1, string hRFPosition)
        {
            return "";
        }

        internal static DataSet GetStBoardOfStSale(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string dateStr, string p0, string p1)
        {
            return new DataSet();
        }

        internal static object GetStatsBoardOfCommon(Model.JsonClass.GetStatsBoardOfBuyReportObject model, string beginTime, string endTime)
        {
            return default(object);
        }

        internal static object GetStatus(string billType, string uscan99name)
        {
            return default(object);
        }

        internal static string GetStatusWhere(string billType, string uscan99name)
        {
            return "";
        }

        internal static string GetStoreID(string dBName, string branchID)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public void GetStringBrandBefore(string font, string voucherType)
        {
        }

        public string GetStringBrandTotal(string sNum, string p0, string p1, string voucherType)
        {
            return "";
        }

        internal static string GetSysParameter(string eNum, string p0)
        {
            return "";
        }

        internal static string GetTimeZqSql(string pNum, string p0, string p1, string statWay)
        {
            return "";
        }

        internal static string GetWhereSql(string p0, string whereHouseText)
        {
            return "";
        }

        internal static string GetYmSql(string bNum, string p0, string p1, string startTime)
        {
            return "";
        }

        internal static DataTable GraspCloudSqlCmd(DBUtility.DbHelperSQL p0, string sql, object timeOut, Dictionary<string, object> parameters)
        {
            return new DataTable();
        }

        internal static bool IsExitsCloumName(string dBName, string p0, string encodingID)
        {
            return false;
        }

        public bool IsFilterNote(string dbName, string loginid)
        {
            return false;
        }

        internal static void Limit(string beginDateTime, string period, ref string eTime, ref string sumTime)
        {
        }

        internal static void LoadExpert(string eNum, string expertList)
        {
        }

        internal static SqlParameter MakeInParam(string sqlUserCode, string userCode)
        {
            return default(SqlParameter);
        }

        /// <summary>The parts of the text separated by ',', '|' or ';'.</summary>
        internal static System.Collections.Generic.List<string> ParsingString2MutableCol(string accountStr)
        {
            return new System.Collections.Generic.List<string>((accountStr ?? "").Split(new[] { ',', '|', ';' }));
        }

        internal static void ReportLogger(string uscan99name, string jobNo)
        {
        }

        internal static void SQLBulider(string filePath, string centerIDList, out string pNum, out string bNum, out string kNum, out string aNum, out string sNum, out string eNum)
        {
            pNum = "";
            bNum = "";
            kNum = "";
            aNum = "";
            sNum = "";
            eNum = "";
        }

        internal static string SQLWhereForColumn(string pType, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
            return "";
        }

        internal static string SQLWhereForCompany(string p0)
        {
            return "";
        }

        internal static string SQLWhereInCode(string p0, object p1)
        {
            return "";
        }

        internal static string SQLisNorthID(string p0, string p1, string p2)
        {
            return "";
        }

        internal static string SelectBillTypeTotalStr(string billTypeCollect)
        {
            return Convert.ToString(billTypeCollect);
        }

        internal static string SelectColName(object saleMoney)
        {
            return "";
        }

        internal static void SetBasicStat(string dbName, string statWay)
        {
        }

        internal static void SetSaleRange(string phoneUserGUID, string communityGUID, out string pNum, out string bNum, out string kNum, out string aNum, out string sNum, out string eNum)
        {
            pNum = "";
            bNum = "";
            kNum = "";
            aNum = "";
            sNum = "";
            eNum = "";
        }

        public string SqlWhereLike(string ktypeId, string p0)
        {
            return "";
        }

        public string SqlWhereLike(string sTypeID_, string p0, string p1)
        {
            return "";
        }

        public string SqlWhereLike(string sTypeID_, string p0, string p1, int p2)
        {
            return "";
        }

        internal static string StrMergeForReportOfExceptAPARSales(string[] statsBoardOfARAPTotalReport2String2An)
        {
            return statsBoardOfARAPTotalReport2String2An == null ? "" : string.Concat(statsBoardOfARAPTotalReport2String2An);
        }

        internal static string String2ArrayElement(string aRatecostBillType, int p0)
        {
            return "";
        }

        internal static void WriteReportLog(string dBName, string branchID)
        {
        }

        internal static void fnStatsBoardOfARAPTotalReport(Model.JsonClass.GetStatsBoardOfInstantSumReportsObject model, string results2String, string whereSqlStr)
        {
        }

        public string getSqlWhere(string p0, string fontDate)
        {
            return "";
        }

        public void initKNumSP(string dbName, string materialSerial)
        {
        }

        internal static DataTable jbfhSql(object model, string p0, string dbName, string singlestr)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string setInputForUser(string key)
        {
            return "";
        }

        /// <summary>
        /// The "offset,count" of a LIMIT clause for page <paramref name="pageIndex"/> (1-based; a
        /// smaller index is taken as the first page). The call named it PageSize, which is the
        /// base class's page-size field, so the helper has its own name.
        /// </summary>
        internal static string LimitRange(int pageSize, ref int pageIndex)
        {
            if (pageIndex < 1)
            {
                pageIndex = 1;
            }
            return " " + ((pageIndex - 1) * pageSize) + "," + pageSize;
        }
    }
}
