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
    partial class WebEditionDataAccess
    {
        internal static readonly string AppendWhere = "";
        internal static readonly string BaseSql = "";
        internal static readonly string BillDefBase = "";
        internal static readonly string BillDefPage = "";
        internal static readonly string CSelectCSql = "";
        internal static readonly string CustomUserID = "";
        /// <summary>0: the image filters compare with "=" (any other value: LIKE).</summary>
        internal static readonly int DefaultBusinessNumber = 0;
        internal static readonly string GetBillViewDef2 = "";
        internal static readonly string GetBillViewDef3 = "";
        internal static readonly string GetBillViewDef4 = "";
        internal static readonly string MobileSubString = "";
        internal static readonly string OrderbyStringLength = "";
        internal static readonly string Page = "";
        internal static readonly string SelectCSql = "";
        internal static readonly string WhereBTypeName = "";
        internal static readonly string WhereMobile = "";
        internal static readonly string WherePerson = "";
        internal static readonly string WherePtype = "";
        internal static readonly string isArea = "";

        internal static string BuildSQLString(string p0)
        {
            return Convert.ToString(p0);
        }

        internal static bool DiscountPromoAccount(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public DataTable ExecuteDataTable(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1).Tables[0];
        }

        public object ExecuteScalar(CommandType p0, object p1)
        {
            return default(object);
        }

        internal static int ExecuteSql(object p0)
        {
            return 0;
        }

        internal static string FormSqlLitedb(string dBName)
        {
            return "";
        }

        internal static bool Fun_Define_CreatePromotionStockBill(string dBName)
        {
            return false;
        }

        internal static string[] GetBaseWEBEditionNames(string dBName)
        {
            return new string[0];
        }

        internal static object GetBillCode(string dBName)
        {
            return default(object);
        }

        internal static string GetBillSaleWhere(string billType, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string[] GetFiscalYear(string dBName)
        {
            return new string[0];
        }

        internal static string GetGZWZXXBase(string dBName)
        {
            return "";
        }

        internal static string GetInCondition(bool p0, string graspField, string saleTypeID)
        {
            return "";
        }

        internal static object GetPromoType(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer (0: pmType is a number)
            return 0;
        }

        internal static string GetRealTableName(string type, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string GetSQLConnectionString(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        internal static string GetSecondUserID(string addOrEditFormUserID, string addOrEditFormCZFlag)
        {
            return "";
        }

        internal static object GetSingle(object p0, string strSQL)
        {
            return DbHelperSQL.GetSingle(Convert.ToString(p0), strSQL);
        }

        internal static bool GetSmtGuide(string dBName)
        {
            return false;
        }

        public string GetSqlDBName(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        internal static DataTable GetTableList(DBUtility.WEBEditionName.WebEditionDataAccess p0, string p1, string _shiftJoinSql, string dBName)
        {
            return DbHelperSQL.Query(dBName, _shiftJoinSql).Tables[0];
        }

        internal static int GetTableRowsCount(DataTable btypeStyleTable)
        {
            return btypeStyleTable == null ? 0 : btypeStyleTable.Rows.Count;
        }

        internal static int GetUFSqlAddZ(ref string strSQL)
        {
            return 0;
        }

        internal static object GetValidInt(object p0)
        {
            return default(object);
        }

        internal static string GetValidString(object p0)
        {
            return Convert.ToString(p0);
        }

        public string GetWhereAreaStr(object isArea, string p0, string cusData)
        {
            return "";
        }

        internal static string GetWhereCondition(bool p0, string p1, string fOrgID)
        {
            return "";
        }

        internal static string Getrequestinfo(string ptypeid)
        {
            return "";
        }

        internal static DataTable HandlingDate(DataTable p0)
        {
            return p0;
        }

        internal static bool IsPromotionsXT(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return false;
        }

        internal static bool IsRecharge(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return false;
        }

        internal static string JoinArr(string p0, string[] strArr)
        {
            return "";
        }

        internal static string NewBillId()
        {
            return "";
        }

        internal static string Pagination(string sql, int page, int pageSize, string p0)
        {
            return "";
        }

        internal static DataTable Query(string p0)
        {
            return new DataTable();
        }

        internal static DataSet Query(object p0, string strSQL2)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), strSQL2);
        }

        internal static string ReturnSql(string dBName, string p0, SqlParameter p1)
        {
            return "";
        }

        internal static int SQLExecuteNonQueryByte(object p0, string p1, byte[] imageBytes)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1, imageBytes);
        }

        internal static int SQLNonQuery(object p0, string p1)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1);
        }

        internal static DataTable SQLQueryNoReturn(object p0, string p1)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1).Tables[0];
        }

        internal static Dictionary<string, object> SplitJson()
        {
            return new Dictionary<string, object>();
        }

        internal static string builderConnString(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        internal static bool ifWorkDayDate(string weekName, string dBName)
        {
            return false;
        }

        internal static bool isProductType(string ptypeName)
        {
            return false;
        }

        internal static bool refrenceTypeMultiBomb(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return false;
        }

        internal static DataTable singdtb(DataTable p0, string p1)
        {
            return p0;
        }
    }
}
