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
    partial class BasePhoneInterface
    {
        internal static readonly string BackJsonLotNullATmpFileName = "";
        internal static readonly string BackJsonLotNullAreaID = "";
        internal static readonly string BackJsonLotNullBillID = "";
        internal static readonly string BackJsonLotNullBillType = "";
        internal static readonly string BackJsonLotNullBillTypeID = "";
        internal static readonly string BackJsonLotNullDistrict = "";
        internal static readonly string BackJsonLotNullLenth = "";
        internal static readonly string BackJsonLotNullRES1 = "";
        internal static readonly string BackJsonLotNullReportTypeID = "";
        internal static readonly string BackJsonLotNullStoreID = "";
        internal static readonly string BackJsonLotNullWHType = "";
        internal static readonly string HashObject = "";
        internal static readonly string ReportFrmPushData = "";
        internal static readonly string SignDataListObject = "";
        internal static readonly string _Other = "";

        internal static int Add(string dbName, object em1)
        {
            return DbHelperSQL.ExecuteSql(dbName, Convert.ToString(em1));
        }

        public bool CheckOrderManager(object p0, object p1, bool p2)
        {
            return false;
        }

        public bool CompressZipFiles(string dbName, string syspath, string p0, string editionName, string p1, object instance)
        {
            return false;
        }

        internal static DBUtility.PhoneInterface.BasePhoneInterface CreateInstance(string editionName)
        {
            return default(DBUtility.PhoneInterface.BasePhoneInterface);
        }

        internal static SqlParameter CreateSQLParameter(string p0, DbType @string, int p1, object p2)
        {
            return default(SqlParameter);
        }

        internal static string DtToStr(object items)
        {
            return Convert.ToString(items);
        }

        public object EmplClient(object p0, object emplCode)
        {
            return default(object);
        }

        public void FixUzerIDConditionNoAnd(object p0, object p1, ref int pNum, ref int bNum, ref int kNum, ref int aNum, ref int sNum, ref int eNum)
        {
        }

        public string Fun_Con_X(string p0, string p1, string p2, object p3)
        {
            return "";
        }

        internal static int GetChangeUserDept(string userId)
        {
            return 0;
        }

        internal static DataTable GetDispatchUserBillTable(string dispatchKey, object p0, object p1)
        {
            return new DataTable();
        }

        public void GetERPBaseInfo(object dType, object rPRowsMaterial, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        internal static DateTime GetLastDate(ref DateTime enddate, int p0)
        {
            return DateTime.TryParse(Convert.ToString(p0), out DateTime d) ? d : DateTime.MinValue;
        }

        internal static string GetNewCode(string dbName, object p0, string p1, string num, string p2, ref bool isUpDate)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dbName, Convert.ToString(p0)));
        }

        internal static string GetPageSqlAll(string dbName, string p0, string p1, int count, int pageSize, int pageIndex)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dbName, p0));
        }

        public object GetValue(string aNum, object p0, object p1, object uNum)
        {
            return default(object);
        }

        public void GetWhereString(object account, object sTypeID)
        {
        }

        internal static string InventoryWhere(string userId, string p0)
        {
            return "";
        }

        internal static bool IsTableExist(string dbName, string p0)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dbName, p0)) > 0;
        }

        internal static string[] ObjToArray(object backJsonLotNullLenth)
        {
            return new string[0];
        }

        internal static void Ptest(DBUtility.PhoneInterface.PhoneInterfaceV40 p0, string dbName, string userId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        public string QueryConditionEx(string eNum, object p0, object p1, object clientCode)
        {
            return "";
        }

        public void QueryedUserClient(object account, object clientCode)
        {
        }

        internal static string SQL_Condition_For_Delete(object t_Image, object billId, string oldBillID)
        {
            return "";
        }

        public DataTable SearchDataTable(string dbName, string str)
        {
            return DbHelperSQL.Query(dbName, str).Tables[0];
        }

        internal static DataTable SetIsLock(string dbName, string p0, DataTable dt)
        {
            return DbHelperSQL.Query(dbName, p0).Tables[0];
        }

        internal static DataTable SetIsLock(string dbName, string sql, DataTable dt, Dictionary<string, object> dict)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }

        internal static string StrDtoTable(object p0)
        {
            return Convert.ToString(p0);
        }

        public void ValidaBinRule(object dBName, object type)
        {
        }

        public DataTable execProcedureForLocalSQLToDataTable(object p0, string sqlcount, object servicesID, object connectiondb, object connectionuser, string p1, string p2)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sqlcount).Tables[0];
        }

        public DataTable execProcedureToDataTable(string p0, string sqlhttxt, string p1, int pageSize, int pageIndex)
        {
            return new DataTable();
        }
    }
}
