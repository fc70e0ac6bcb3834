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
    partial class ReportPhoneInterface
    {
        /// <summary>The request value of the named field, kept as the request gave it.</summary>
        internal static object B(string p0, object pageSize)
        {
            return pageSize;
        }

        internal static bool CYSync_VelmeLin(string dbName, string p0)
        {
            return false;
        }

        internal static void CheckParam(DBUtility.PhoneInterface.ReportPhoneInterface p0, string dBName, string searchType)
        {
        }

        internal static string DBFactoryName(string dbName)
        {
            return dbName;
        }

        public bool DownloadLocalChanges(string dbName, string typeid, string xiwamaxnumber)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static DataTable GenerateEmTW(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GeneratePamt_basic_unit(string dbName, object p0, int ixveRixMaxNumber)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamB(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamCs(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamDt(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamL(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamLCa(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamLSi(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamLnn(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamMJ(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamO(string dbName, object p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamPn(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamR(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamRd(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamSv(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamT(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamTt(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamlO(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static DataTable GenerateParamsm(string dbName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public void GetAndSetPBAKDates(string cid, string tp, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetAreaWhereSql(string p0, string lineName)
        {
            return "";
        }

        public void GetBarCodeBySerialOrbill(string dbName, string sBillNumber)
        {
        }

        internal static string GetBillIndexWhere(string kNum, string p0, string p1, string appCode)
        {
            return "";
        }

        internal static string GetBillSql(string bNum, string p0, string p1, string fCustomerId)
        {
            return "";
        }

        public string GetCategoryDescription(string dbName)
        {
            return "";
        }

        internal static string GetConfigValue(string companyCode, string p0)
        {
            return "";
        }

        internal static bool GetExpireControl(string dbName, string pTypeID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public string GetGroupItemsForGroupInventory(string bNum, string p0, string p1, string tp)
        {
            return "";
        }

        internal static void GetLinkField(string clientName, string keyCode)
        {
        }

        internal static void GetLinkField(string clientName, string keyCode, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetListCount(string dbName, string p0, string status)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string GetNewUnionSql(string minute, string sword, string union, string p0)
        {
            return "";
        }

        internal static string GetNoHaveOutPreSaleProductcNum(object p0)
        {
            return "";
        }

        internal static string GetNumColumn(string eNum, string p0, string p1, string bAreaID)
        {
            return "";
        }

        internal static string GetPPTypeSQLWhere(string aNum, string p0, string p1, string keyCode)
        {
            return "";
        }

        internal static void GetPTypeNum(string aUID, string qudao, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetPurchaseProgress(string statutes, string dbName, ref string cgCondition)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static DataTable GetQueryData(object connection, string sql, DataTable queryInsertDtSql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql).Tables[0];
        }

        public object[] GetQueryFilter(string kNum, string p0, string p1, string sBillNumber)
        {
            return new object[0];
        }

        internal static string GetRolelimit(string bNum, string p0, string p1, string loginID)
        {
            return "";
        }

        internal static DbHelperSQL GetSqlService(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        internal static string GetStockAreaIds(string dbName, string appCode)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static DataTable GetSuccess(DataTable dt)
        {
            return dt;
        }

        internal static string GetTableFieldSQL(string p0, string p1, string eName)
        {
            return "";
        }

        internal static object[] GetTemp1BySqlNumber(string p0, string ktypeId)
        {
            return new object[0];
        }

        internal static object[] GetTemp2BySerial(string sTypeID_)
        {
            return new object[0];
        }

        internal static string GetTypeWhere(string p0, string sTypeID)
        {
            return "";
        }

        internal static string GetUnionSql(string eNum, string p0, string p1, string content)
        {
            return "";
        }

        internal static string GetWhere(string strNo)
        {
            return "";
        }

        internal static void GetWhereList(string dbName, string loginID, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        public string GetWhereSqlForMallID(string p0, string user_ID)
        {
            return "";
        }

        internal static string GetWhere_Area(string strNo)
        {
            return "";
        }

        internal static string GetWhere_ChildBAreaIDWhere(string strNo, string bAreaID)
        {
            return "";
        }

        internal static bool HasStockArea(string dbName)
        {
            return false;
        }

        internal static void InitReportNum(string strNo, string bAreaID)
        {
        }

        internal static string JoinSql(string sql1, string sql)
        {
            return "";
        }

        internal static bool JudgmentAppversion(string dbName, string appCode)
        {
            return false;
        }

        internal static bool MBerDataSetToSqlite(DataTable dt, string p0, string connectstr)
        {
            // the rows written into the SQLite table of that name
            return DBUtility.PhoneInterface.SQLiteFill.SQLiteDataFill(dt, p0, connectstr);
        }

        internal static DataTable NomalSQLExecute(object connection, string strSQL, DataTable dtBTypeList, Dictionary<string, object> parameters)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), strSQL).Tables[0];
        }

        internal static string ParamFromType(DBUtility.PhoneInterface.ReportPhoneInterface p0, string pNum, string p1, string p2, string searchType)
        {
            return "";
        }

        internal static void PrepareStockArea(string dbName, string appCode)
        {
        }

        internal static void ReportLogger(string eNum, string content)
        {
        }

        internal static DataTable SelectRebate(string companyName, string endtime, string starttime, string contactUnitName, string p0)
        {
            return new DataTable();
        }

        internal static DataTable dchk1(string pjh, string searchMonth, string bTypeID, string moneyTypeID, string p0)
        {
            return new DataTable();
        }

        /// <summary>
        /// The goods table of the company; how it was named per company is not in the repository
        /// (""). The base class's GetTableName(DbName, whereCol, whereVal) is a different look-up.
        /// </summary>
        internal static string GetTableName(string companyCode)
        {
            return "";
        }

        /// <summary>The value as text ("" for null or DBNull).</summary>
        internal static string ToString(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }
}
