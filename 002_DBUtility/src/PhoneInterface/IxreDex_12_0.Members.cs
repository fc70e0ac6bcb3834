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
    partial class IxreDex_12_0
    {
        internal static readonly string KFullName = "";
        public string MDParameter { get; set; }
        internal static readonly string NewGuidNo = "";
        public string lib_BasePhoneInterface { get; set; }
        public string sqlHelper { get; set; }
        public string typeConverter { get; set; }

        internal static object AddTableBName(string orgId)
        {
            return default(object);
        }

        public string ApexSQLDate(string workDate)
        {
            return "";
        }

        internal static string AppendSelectSQL(string p0)
        {
            return "";
        }

        internal static bool Belrator_MDVipCard_BasicInfoData_FillSqlite(string dbName, string typeid, string xiwamaxnumber)
        {
            return false;
        }

        internal static DataTable BuildClientBeginTable(DataSet ds, object toIxreDex_BTypeClientGridTitle)
        {
            return new DataTable();
        }

        internal static string BuildParkCondition(string eNum, string p0, string p1, string carPark)
        {
            return string.Concat(eNum, p0, p1, carPark);
        }

        internal static string BuildSQLGetCLList(int toIxreDex_BTypeClientSearch)
        {
            return "";
        }

        internal static string BuildStoreFilter(string aNum, string p0, string p1, string bt)
        {
            return string.Concat(aNum, p0, p1, bt);
        }

        internal static void CalcPower(string dbName, string userId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string CarDirection(string carNum)
        {
            return "";
        }

        internal static string ClientOrderingSvc(DBUtility.PhoneInterface.IxreDex_12_0 p0, string dbName, string p1, string p2, string btype, string p3, ref bool counter)
        {
            return "";
        }

        public string ConcatString(string totalSelect)
        {
            return Convert.ToString(totalSelect);
        }

        internal static string Content(string beginTime, string endTime, object newGuidNo)
        {
            return "";
        }

        internal static string Content(string beginTime, string endTime, object newGuidNo, string p0)
        {
            return "";
        }

        /// <summary>The database-name prefix of the dated archive; not in the repository ("").</summary>
        public string DBPreFix(string date)
        {
            return "";
        }

        internal static string DRABEVOConn(string companyID)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(companyID));
        }

        internal static void DictAdd(Dictionary<string, object> dictionary, string p0, object p1)
        {
        }

        internal static string GetCityCNo(string cityName)
        {
            return "";
        }

        internal static string GetCityNames(string cityName)
        {
            return "";
        }

        internal static string GetDBconstr(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        internal static string GetDate(string pNum, string p0, string p1, string sTypeID)
        {
            return "";
        }

        public void GetDatePriceClassCount(string date, object p0, ref int pNum, ref int bNum, ref int kNum, ref int aNum, ref int sNum, ref int eNum)
        {
        }

        internal static void GetDepotUserRelationNameOfSort(string reqDBName, string reqUserID, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetInCondition(string p0, string kuid)
        {
            return "";
        }

        internal static string GetJoinType(string cType)
        {
            return string.Concat(cType);
        }

        internal static DataTable GetList(string p0)
        {
            return new DataTable();
        }

        internal static string GetMatchDate(string beginDate, string endDate)
        {
            return "";
        }

        internal static string GetMonth(string beginDate, string endDate)
        {
            return "";
        }

        public string GetOrderReportOfBType_SQLSEL()
        {
            return "";
        }

        public string GetOrderReportOfBType_SQLWHere(string c_id, string u_id, string userID, string wareHouseID, string retailLines, string orgID, string regionID, string orderStaffID, List<int> orderStateList, string companyID)
        {
            return "";
        }

        public string GetOrderReportOfBType_Union(Model.JsonClass.GetOrderReportOfBTypeObject back)
        {
            return "";
        }

        internal static object GetQuery(string dbName)
        {
            return dbName;
        }

        internal static string GetSqlInCondition(string p0, string planCode)
        {
            return "";
        }

        public string GetStoreWhere(string p0, string store_id)
        {
            return "";
        }

        internal static void InitCarParkFilter(string carNum, string carPark)
        {
        }

        internal static void JoinStringOfStandardName(string dbName, string bt)
        {
        }

        public object LibraryName(int p0, int stype)
        {
            return default(object);
        }

        internal static string LoginUserAllInfo(string dBName)
        {
            return "";
        }

        internal static DataTable MDCalculatorData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDCustomerData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDFlowCardData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDOperatorData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPTypePictureData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPaperPrinterData(string dbName, object p0, int pagetxst)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPriceData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDProdectAttributesData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDProductData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPromotionData(string dbName, object p0, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPromotionPlanData(string dbName, object p0, string editionName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPtypeAttributesData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPtypeBarcodeData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDPtypeCombinationData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDSetUpData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDStockRtlData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable MDSupplierData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public string MainOutContractEntry(string key, string id)
        {
            return "";
        }

        internal static DataTable NewQuerySQL(object connection, string sql, bool p1)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        internal static DataTable NewQuerySQL(object connection, string sql, bool p1, Dictionary<string, object> dictionary)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        internal static object PrintMsg(Model.PrintARAP printARAP)
        {
            return default(object);
        }

        internal static DataTable PrintTemplateData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable PrintTypeData(string dbName, string empty)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static string ReturnStr(string billTypeID)
        {
            return Convert.ToString(billTypeID);
        }

        internal static void SHUnitNumToString(string bType, string strPN, string strBN, string strKN, string strAN, string strSN, string strEN, out string p0, out string p1, out string p2, out string p3, out string p4, out string p5)
        {
            p0 = "";
            p1 = "";
            p2 = "";
            p3 = "";
            p4 = "";
            p5 = "";
        }

        internal static object SelWithBuildData(object whereType, string p0, string p1)
        {
            return default(object);
        }

        internal static void SelectCKId(string dbconstr, string ckNo)
        {
        }

        internal static string SelectDepotSQL(string ktypeId)
        {
            return "";
        }

        internal static object SelectPType(string sTypeID_)
        {
            return default(object);
        }

        internal static bool SpiltString(string cityName)
        {
            return false;
        }

        public string SqlGenTopPage(string totalSelect, int pageSize, int pageIndex)
        {
            return "";
        }

        internal static System.Collections.ArrayList TableName()
        {
            // every base-data table the download knows
            return new System.Collections.ArrayList(CommonHelper.tableName);
        }

        internal static void UpdateErrorBtypeLog(string dbName, string btype)
        {
        }

        internal static void UpdateReceipts(DBUtility.PhoneInterface.IxreDex_12_0 p0, string dbName, string nFunction, string btype)
        {
        }

        internal static bool UpdateUpLoad(string dbName, string p0)
        {
            // the upload status: the UpLoad row of the phone's settings (Params), as InitializeCSH writes them
            return DbHelperSQLite.ExecuteSql(dbName, "UPDATE Params SET ParamValue=@ParamValue WHERE ParamName='UpLoad'",
                new System.Data.SQLite.SQLiteParameter("@ParamValue", p0)) > 0;
        }

        internal static string WhereBtypeByCompNo(string bNum, string p0, string p1, string compNo)
        {
            return "";
        }

        internal static string buildCompanyChild(string p0, string p1)
        {
            return string.Concat(p0, p1);
        }

        internal static void getCompanyAuthority(string dbName, string loginid, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }
    }
}
