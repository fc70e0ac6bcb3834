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
        internal static readonly string HashObject = "";
        internal static readonly string ReportFrmPushData = "";

        internal static object B(string p0, object pageSize)
        {
            return default(object);
        }

        internal static bool CYSync_VelmeLin(string dbName, string p0)
        {
            return false;
        }

        internal static void CheckParam(DBUtility.PhoneInterface.ReportPhoneInterface p0, object dBName, object searchType)
        {
        }

        internal static object DBFactoryName(string dbName)
        {
            return default(object);
        }

        internal static DataTable GenerateEmTW(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GeneratePamt_basic_unit(string dbName, object p0, int ixveRixMaxNumber)
        {
            return DbHelperSQL.Query(dbName, Convert.ToString(p0)).Tables[0];
        }

        internal static DataTable GenerateParamB(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamCs(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamDt(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamL(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamLCa(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamLSi(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamLnn(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamMJ(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamO(string dbName, object p0)
        {
            return DbHelperSQL.Query(dbName, Convert.ToString(p0)).Tables[0];
        }

        internal static DataTable GenerateParamPn(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamR(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamRd(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamSv(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamT(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamTt(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamlO(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable GenerateParamsm(string dbName, string p0)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static string GetAreaWhereSql(object p0, object lineName)
        {
            return "";
        }

        internal static string GetBillIndexWhere(string kNum, object p0, object p1, object appCode)
        {
            return "";
        }

        internal static string GetBillSql(string bNum, object p0, object p1, object fCustomerId)
        {
            return "";
        }

        internal static object GetConfigValue(object companyCode, object p0)
        {
            return default(object);
        }

        internal static bool GetExpireControl(object dbName, object pTypeID)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(Convert.ToString(dbName), Convert.ToString(pTypeID))) > 0;
        }

        internal static void GetLinkField(object clientName, object keyCode)
        {
        }

        internal static void GetLinkField(object clientName, object keyCode, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static int GetListCount(object dbName, object p0, object status)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(Convert.ToString(dbName), Convert.ToString(p0)));
        }

        internal static string GetNewUnionSql(object minute, object sword, object union, object p0)
        {
            return "";
        }

        internal static string GetNoHaveOutPreSaleProductcNum(object p0)
        {
            return "";
        }

        internal static string GetNumColumn(string eNum, string p0, string p1, object bAreaID)
        {
            return "";
        }

        internal static string GetPPTypeSQLWhere(string aNum, object p0, object p1, object keyCode)
        {
            return "";
        }

        internal static void GetPTypeNum(object aUID, object qudao, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetPurchaseProgress(object statutes, object dbName, ref string cgCondition)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(dbName), Convert.ToString(statutes)));
        }

        internal static DataTable GetQueryData(object p0, string p1, DataTable queryInsertDtSql)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), p1).Tables[0];
        }

        internal static string GetRolelimit(string bNum, object p0, object p1, object loginID)
        {
            return "";
        }

        internal static DbHelperSQL GetSqlService(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        internal static string GetStockAreaIds(object dbName, object appCode)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(Convert.ToString(dbName), Convert.ToString(appCode)));
        }

        internal static DataTable GetSuccess(DataTable dt)
        {
            return dt;
        }

        internal static string GetTableFieldSQL(object p0, object p1, object eName)
        {
            return "";
        }

        internal static string GetTemp1BySqlNumber(string p0, string ktypeId)
        {
            return "";
        }

        internal static object GetTemp2BySerial(string sTypeID_)
        {
            return default(object);
        }

        internal static string GetTypeWhere(object p0, object sTypeID)
        {
            return "";
        }

        internal static string GetUnionSql(string eNum, string p0, object p1, object content)
        {
            return "";
        }

        internal static string GetWhere(object strNo)
        {
            return "";
        }

        internal static void GetWhereList(object dbName, object loginID, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static string GetWhere_Area(object strNo)
        {
            return "";
        }

        internal static string GetWhere_ChildBAreaIDWhere(object strNo, object bAreaID)
        {
            return "";
        }

        internal static bool HasStockArea(object dbName)
        {
            return false;
        }

        internal static void InitReportNum(object strNo, object bAreaID)
        {
        }

        internal static string JoinSql(string sql1, string sql)
        {
            return "";
        }

        internal static bool JudgmentAppversion(object dbName, object appCode)
        {
            return false;
        }

        internal static bool MBerDataSetToSqlite(DataTable dt, string p0, string connectstr)
        {
            return DbHelperSQL.ExecuteSql(connectstr, p0) > 0;
        }

        internal static DataTable NomalSQLExecute(object p0, string strSQL, DataTable dtBTypeList, Dictionary<string, object> parameters)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), strSQL).Tables[0];
        }

        internal static string ParamFromType(DBUtility.PhoneInterface.ReportPhoneInterface p0, string pNum, string p1, string p2, object searchType)
        {
            return "";
        }

        internal static void PrepareStockArea(object dbName, object appCode)
        {
        }

        internal static void ReportLogger(object eNum, object content)
        {
        }

        internal static DataTable SelectRebate(object companyName, object endtime, object starttime, object contactUnitName, object p0)
        {
            return new DataTable();
        }

        internal static DataTable dchk1(object pjh, object searchMonth, object bTypeID, object moneyTypeID, string p0)
        {
            return new DataTable();
        }
    }
}
