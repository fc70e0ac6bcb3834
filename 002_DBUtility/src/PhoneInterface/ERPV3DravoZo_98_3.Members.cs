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
        internal static readonly string BarCodeDataListLength = "";
        internal static readonly string BillDataObject = "";
        internal static readonly string C_PAGE_INDEX = "";
        internal static readonly string C_PAGE_IS_PAGING = "";
        internal static readonly string C_PAGE_SIZE = "";
        internal static readonly string C_STRING_TAG_032 = "";
        internal static readonly string C_STRING_TAG_034 = "";
        internal static readonly string C_STRING_TAG_048 = "";
        internal static readonly string C_STRING_TAG_049 = "";
        internal static readonly string CardTypeIDSI = "";
        internal static readonly string CargoPTypeReport = "";
        internal static readonly string GeneralCountWhereSQL = "";
        internal static readonly string HashObject = "";
        internal static readonly string IsSybasedatabases = "";
        internal static readonly string ReportFrmPushData = "";
        internal static readonly string UnitListLength = "";
        internal static readonly string p_procedure = "";

        internal static string APPGetWorkStoreID(object iToken)
        {
            return "";
        }

        internal static object AllReturnDisplay(object p0, object creator)
        {
            return default(object);
        }

        internal static void BackUpDb(string dbName, object p0)
        {
        }

        internal static string BinRuleLike(string bNum, string p0, string p1, object type)
        {
            return "";
        }

        internal static string BuildSqlWhere_ZENMEFEN2_SupplierOrCustomer(DBUtility.PhoneInterface.ERPV3DravoZo_98_3 p0, object optUser, object p1, object isWhere)
        {
            return "";
        }

        internal static string CheckDataBase(string xsglDataBase, string sTypeID_)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(xsglDataBase));
        }

        internal static bool ConditionJson(object dBName)
        {
            return false;
        }

        internal static string ConnStr(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        internal static DataTable ConnectDataReader(object p0, string sql, CommandType p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sql).Tables[0];
        }

        internal static object CreateTableLogin(object corpName)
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

        internal static string GetConnectionString(object back)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(back));
        }

        internal static string GetCurBaseVal(object p0, string p1, int p2)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(p0), p1));
        }

        internal static DbHelperSQL GetDBHelper(object dataBaseName)
        {
            return new DbHelperSQL(Convert.ToString(dataBaseName));
        }

        internal static string GetDataBaseName(string sTypeID_, string ktypeId)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(sTypeID_));
        }

        internal static DataTable GetDataTable(string sqlTxt)
        {
            return new DataTable();
        }

        internal static string GetDepartmentSql(string eNum, string p0, string p1, object departmentNum)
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

        internal static string GetNameTypePriceColumn(object mID, object dtkb)
        {
            return "";
        }

        internal static string GetNewSql(string p0, string sTypeWhere, string pTypeWhere, string productID)
        {
            return "";
        }

        internal static string GetOfflineBillCode(object iToken, string p0, object vipId)
        {
            return "";
        }

        internal static string GetPTypeCat(object userCode, object cat_Code)
        {
            return "";
        }

        internal static DataTable GetPTypeUnitCYListV2(string dbName, string ixverixMaxNumber, int? currencyId)
        {
            return DbHelperSQL.Query(dbName, ixverixMaxNumber).Tables[0];
        }

        internal static string GetPass(string pNum, object p0, object p1, object authSysID)
        {
            return "";
        }

        internal static string GetPassInt(object p0, object supplierCode)
        {
            return "";
        }

        internal static string GetPlatForm(object mID)
        {
            return "";
        }

        internal static string GetPositionKType(string p0, string kTypeID_)
        {
            return "";
        }

        internal static object GetPowerSql(object userCode, object p0, object billNumber, string p1)
        {
            return default(object);
        }

        internal static void GetPriceNameColumn(object mID, ref string cutPriceName, ref string cutPName)
        {
        }

        internal static void GetRights(string dbName, string loginid, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static void GetTemEmpModel(object loginEmp, object orgCode, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static DataTable GetTemFView_StockToMdPortal(object kindType, object accountSetID, object deptID, object pTypeNumber, object cargoKWNumber, object ownership, string strTemContition)
        {
            return DbHelperSQL.Query(Convert.ToString(accountSetID), strTemContition).Tables[0];
        }

        internal static decimal GetTotal(object mID, string beginDate, object deptMan)
        {
            return 0;
        }

        internal static string GetTypeFilter(string bNum, object p0, object p1, string p2)
        {
            return "";
        }

        internal static string GetUserCode(object userCode)
        {
            return "";
        }

        internal static string GetUserDBName(object model)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(model));
        }

        internal static object GetVipKey(object vipId, object iToken)
        {
            return default(object);
        }

        internal static bool GetWxTakesHolidayV4(string dbName, string loginid)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dbName, loginid)) > 0;
        }

        internal static DbHelperSQL GiveSqlOption(string dbName)
        {
            return new DbHelperSQL(dbName);
        }

        internal static void InitJHByPagngIndex(object userCode, ref string numPerPage, ref string pageIndex)
        {
        }

        internal static string LoadOnlineColligateDataSql(object c_STRING_TAG_048, string p0, object pTypeID)
        {
            return "";
        }

        internal static string LoadOnlineColligateLastInfo(string kNum, object c_STRING_TAG_032, object c_STRING_TAG_034, object accountSetID)
        {
            return "";
        }

        internal static string LoadOnlineColligateSupplierStock(object c_STRING_TAG_049, object deptID)
        {
            return "";
        }

        internal static void LoginCheck(object corpName, object authSysID)
        {
        }

        internal static bool PTypeIsZero(object dbName)
        {
            return false;
        }

        internal static void PersonNumber(object programId, object clientId, ref object pobj1, ref object bobj1, ref object kobj1, ref object aobj1, ref object sobj1, ref object eobj1)
        {
        }

        internal static string PriceTypeOrder(object comId, object mainSortCondition)
        {
            return "";
        }

        internal static string ProductLocationTableAll(string dbName, object p0, object p1, object p2, object p3)
        {
            return "";
        }

        internal static object ReadParameter(string p0, object billNumber)
        {
            return default(object);
        }

        internal static void ReportLogger(object dBName, string entCode)
        {
        }

        internal static void SelPriceTypeZENMEFEN(object comId, ref string priceType, ref string top)
        {
        }

        internal static string SelectszdwUid(object comId)
        {
            return "";
        }

        internal static DbHelperSQL SqlHelpper(object eventID)
        {
            return new DbHelperSQL(Convert.ToString(eventID));
        }

        internal static string SqlIsAudited(string billNumberId, string billType, string dbName)
        {
            return "";
        }

        internal static string StringAddOne(object p0, object orgId)
        {
            return string.Concat(p0, orgId);
        }

        internal static string WhereBTypeBrandArApTotal(object uPback)
        {
            return "";
        }

        internal static string WhereBTypeBrandArApTotalDetail(object uPback)
        {
            return "";
        }

        internal static string getConnectionString()
        {
            return DbHelperSQL.connectionString;
        }

        internal static void gotoendSisu(object dbName, object serialNumber)
        {
        }

        internal static string gotoendTrackSisuSerialNumber(string kNum, string p0, string p1, object serialNumber)
        {
            return "";
        }
    }
}
