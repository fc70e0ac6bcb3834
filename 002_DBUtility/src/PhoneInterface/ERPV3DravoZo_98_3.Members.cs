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
    partial class ERPV3DravoZo_98_3
    {
        /// <summary>
        /// The stride of the barcode loop. Each pass writes the barcodes of one stride, and a
        /// stride beyond any list length makes one pass.
        /// </summary>
        internal static readonly int BarCodeDataListLength = int.MaxValue / 2;
        public string CPGUIDS { get; set; }
        internal static readonly string C_PAGE_INDEX = "";
        internal static readonly string C_PAGE_IS_PAGING = "";
        internal static readonly string C_PAGE_SIZE = "";
        internal static readonly string C_STRING_TAG_032 = "";
        internal static readonly string C_STRING_TAG_034 = "";
        internal static readonly string C_STRING_TAG_048 = "";
        internal static readonly string C_STRING_TAG_049 = "";
        internal static readonly string CardTypeIDSI = "";
        public string ClientID { get; set; }
        public string EID { get; set; }
        public string ERPType { get; set; }
        public string FNum { get; set; }
        internal static readonly string GeneralCountWhereSQL = "";
        /// <summary>Whether the account database is Sybase; the service runs on SQL Server.</summary>
        internal static readonly bool IsSybasedatabases = false;
        public int MSSQL { get; set; }
        public string OrgID { get; set; }
        public string ServicesID { get; set; }
        /// <summary>The stride of the unit loop (one pass; see BarCodeDataListLength).</summary>
        internal static readonly int UnitListLength = int.MaxValue / 2;
        public string connectiondb { get; set; }
        public string connectionuser { get; set; }
        internal static readonly string p_procedure = "";

        internal static string APPGetWorkStoreID(string iToken)
        {
            return "";
        }

        internal static object AllReturnDisplay(string p0, string creator)
        {
            return default(object);
        }

        internal static void BackUpDb(string dbName, string p0)
        {
        }

        internal static string BinRuleLike(string bNum, string p0, string p1, string type)
        {
            return "";
        }

        internal static string BuildSqlWhere_ZENMEFEN2_SupplierOrCustomer(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, string optUser, string p1, string isWhere)
        {
            return "";
        }

        internal static string CheckDataBase(string xsglDataBase, string sTypeID_)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(xsglDataBase));
        }

        internal static bool ConditionJson(string dBName)
        {
            return false;
        }

        internal static string ConnStr(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        internal static DataTable ConnectDataReader(object connection, string sql, CommandType p1)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        internal static object CreateTableLogin(string corpName)
        {
            return default(object);
        }

        internal static string Data2Json(string[] model)
        {
            return "";
        }

        internal static string DataControlC(string p0, string ixverixMaxNumber, string p1)
        {
            return "";
        }

        public string GetBusinessBeginDate(string p0, string settlementDate)
        {
            return "";
        }

        internal static string GetConnectionString(Model.JsonClass.GetPTypeStockQtyObject back)
        {
            return Convert.ToString(back);
        }

        internal static string GetCurBaseVal(object p0, string p1, int p2)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static DbHelperSQL GetDBHelper(string dataBaseName)
        {
            return new DbHelperSQL(dataBaseName);
        }

        internal static string GetDataBaseName(string sTypeID_, string ktypeId)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(sTypeID_));
        }

        public DataTable GetDataSet(string strSql, object p0)
        {
            return new DataTable();
        }

        internal static DataTable GetDataTable(string sqlTxt)
        {
            return new DataTable();
        }

        internal static string GetDepartmentSql(string eNum, string p0, string p1, string departmentNum)
        {
            return "";
        }

        internal static string GetEntWhere(string aNum, string p0, string p1, string strEntCodeValue)
        {
            return "";
        }

        internal static string GetInventorySql(string p0, string pTypeWhere, string sTypeWhere, string productID)
        {
            return "";
        }

        internal static string GetNameTypePriceColumn(string mID, string dtkb)
        {
            return "";
        }

        internal static string GetNewSql(string p0, string sTypeWhere, string pTypeWhere, string productID)
        {
            return "";
        }

        internal static string GetOfflineBillCode(string iToken, string p0, string vipId)
        {
            return "";
        }

        internal static string GetPTypeCat(string userCode, string cat_Code)
        {
            return "";
        }

        internal static DataTable GetPTypeUnitCYListV2(string dbName, string ixverixMaxNumber, int? currencyId)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string GetPass(string pNum, string p0, string p1, string authSysID)
        {
            return "";
        }

        internal static string GetPassInt(string p0, string supplierCode)
        {
            return "";
        }

        internal static string GetPlatForm(string mID)
        {
            return "";
        }

        internal static string GetPositionKType(string p0, string kTypeID_)
        {
            return "";
        }

        internal static string GetPowerSql(string userCode, string p0, string billNumber, string p1)
        {
            return "";
        }

        internal static void GetPriceNameColumn(string mID, ref string cutPriceName, ref string cutPName)
        {
        }

        internal static void GetRights(string dbName, string loginid, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        public string GetSqlByType(object eRPType, string bNum, object clientID, object orgID, object eID, string kNum, string aNum, string pNum, string sNum, string eNum)
        {
            return "";
        }

        internal static void GetTemEmpModel(string loginEmp, string orgCode, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static DataTable GetTemFView_StockToMdPortal(string kindType, string accountSetID, string deptID, string pTypeNumber, string cargoKWNumber, string ownership, string strTemContition)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static decimal GetTotal(string mID, string beginDate, string deptMan)
        {
            return 0;
        }

        internal static string GetTypeFilter(string bNum, string p0, string p1, string p2)
        {
            return "";
        }

        internal static string GetUserCode(string userCode)
        {
            return "";
        }

        internal static string GetUserDBName(object model)
        {
            string dbName = Utils.GetModelPropertyStr(model, "DbName");
            return dbName == "" ? Utils.GetModelPropertyStr(model, "DBName") : dbName;
        }

        public string GetUserNameSql(string pKID, object p0)
        {
            return "";
        }

        public void GetUserType(string eID, ref string userType)
        {
        }

        internal static object GetVipKey(string vipId, string iToken)
        {
            return default(object);
        }

        internal static bool GetWxTakesHolidayV4(string dbName, string loginid)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static DbHelperSQL GiveSqlOption(string dbName)
        {
            return new DbHelperSQL(dbName);
        }

        internal static void InitJHByPagngIndex(string userCode, ref string numPerPage, ref string pageIndex)
        {
        }

        public bool IsCombine(string bNum)
        {
            return false;
        }

        internal static string LoadOnlineColligateDataSql(object c_STRING_TAG_048, string p0, string pTypeID)
        {
            return "";
        }

        internal static string LoadOnlineColligateLastInfo(string kNum, object c_STRING_TAG_032, object c_STRING_TAG_034, string accountSetID)
        {
            return "";
        }

        internal static string LoadOnlineColligateSupplierStock(object c_STRING_TAG_049, string deptID)
        {
            return "";
        }

        internal static void LoginCheck(string corpName, string authSysID)
        {
        }

        public string ObjectsJoin(object[] objj)
        {
            return "";
        }

        internal static bool PTypeIsZero(string dbName)
        {
            return false;
        }

        internal static void PersonNumber(string programId, string clientId, ref Model.JsonClass.GetOrderReportDetailTotalObject pobj1, ref Model.JsonClass.GetOrderReportDetailTotalObject bobj1, ref Model.JsonClass.GetOrderReportDetailTotalObject kobj1, ref Model.JsonClass.GetOrderReportDetailTotalObject aobj1, ref Model.JsonClass.GetOrderReportDetailTotalObject sobj1, ref Model.JsonClass.GetOrderReportDetailTotalObject eobj1)
        {
        }

        internal static string PriceTypeOrder(string comId, string mainSortCondition)
        {
            return "";
        }

        internal static string ProductLocationTableAll(string dbName, string p0, string p1, string p2, string p3)
        {
            return "";
        }

        internal static object ReadParameter(string p0, string billNumber)
        {
            return default(object);
        }

        internal static void ReportLogger(string dBName, string entCode)
        {
        }

        internal static void SelPriceTypeZENMEFEN(string comId, ref string priceType, ref string top)
        {
        }

        internal static string SelectszdwUid(string comId)
        {
            return "";
        }

        internal static DbHelperSQL SqlHelpper(string eventID)
        {
            return new DbHelperSQL(eventID);
        }

        internal static string SqlIsAudited(string billNumberId, string billType, string dbName)
        {
            return "";
        }

        internal static string StringAddOne(string p0, string orgId)
        {
            return string.Concat(p0, orgId);
        }

        internal static string WhereBTypeBrandArApTotal(Model.JsonClass.BTypeBrandYSArApSumTotal uPback)
        {
            return "";
        }

        internal static string WhereBTypeBrandArApTotalDetail(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback)
        {
            return "";
        }

        public string dbSource(string orgID)
        {
            return "";
        }

        internal static string getConnectionString()
        {
            return DbHelperSQL.connectionString;
        }

        public string getOrgUserIDStr(string organizeId, object p0, string dis_Operator, bool p1)
        {
            return "";
        }

        internal static void gotoendSisu(string dbName, string serialNumber)
        {
        }

        internal static string gotoendTrackSisuSerialNumber(string kNum, string p0, string p1, string serialNumber)
        {
            return "";
        }

        public string pro_GetPuserSConfig(string dbName)
        {
            return "";
        }

        /// <summary>
        /// The visit-plan condition of the order report (after the organisation condition that
        /// GetSqlByType adds). Its columns are not in the repository, so no condition is added.
        /// </summary>
        internal string VisitPlan(string orgId, string clientId, string cpGuids)
        {
            return "";
        }

        /// <summary>
        /// The helper the stock-report queries run through. Its type has the same name, so
        /// SqlHelper.X static calls in this class still reach the SqlHelper class. Nothing in the
        /// repository binds it to an account database: default connection.
        /// </summary>
        public SqlHelper SqlHelper { get; set; } = new SqlHelper();
    }
}
