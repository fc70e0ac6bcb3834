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
        internal const int BackJsonLotNullATmpFileName = 1;
        internal const int BackJsonLotNullAreaID = 4;
        internal const int BackJsonLotNullBillID = 6;
        internal const int BackJsonLotNullBillType = 7;
        internal const int BackJsonLotNullBillTypeID = 8;
        internal const int BackJsonLotNullDistrict = 5;
        internal const int BackJsonLotNullLenth = 10;
        internal const int BackJsonLotNullRES1 = 0;
        internal const int BackJsonLotNullReportTypeID = 2;
        internal const int BackJsonLotNullStoreID = 3;
        internal const int BackJsonLotNullWHType = 9;
        public string _Other { get; set; }

        internal static int Add(string dbName, object em1)
        {
            // the model into the table of its name (Belrator_EmBaiCusPlan, Belrator_EmBaiCusPlan_list)
            return ModelInsert.Add(dbName, em1.GetType().Name, em1);
        }

        internal static string BuildSqlWhere_ZENMEFEN2_SupplierOrCustomer(DBUtility.PhoneInterface.BasePhoneInterface p, string user, string field, string where)
        {
            return "";
        }

        public bool CheckOrderManager(string p0, string p1, bool p2)
        {
            return false;
        }

        public bool CompressZipFiles(string dbName, string syspath, string p0, string editionName, string p1, ArrayList instance)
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

        internal static string DtToStr(string items)
        {
            // a value the request left out reads as empty text (its callers compare with "")
            return Convert.ToString((object)items);
        }

        public object EmplClient(string p0, string emplCode)
        {
            return default(object);
        }

        public void FixUzerIDConditionNoAnd(string p0, string p1, ref int pNum, ref int bNum, ref int kNum, ref int aNum, ref int sNum, ref int eNum)
        {
        }

        public string Fun_Con_X(string p0, string p1, string p2, string p3)
        {
            return "";
        }

        internal static int GetChangeUserDept(string userId)
        {
            return 0;
        }

        public object GetCloudPrintARAP(Model.PrintARAP m)
        {
            return default(object);
        }

        public DataTable GetDataSet(string sql, string dbName)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }

        public string GetDispatchMessage(string billId, string dbName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static DataTable GetDispatchUserBillTable(string dispatchKey, string p0, object p1)
        {
            return new DataTable();
        }

        public void GetERPBaseInfo(string dType, string rPRowsMaterial, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        public string GetFont(string a, string b, string c, string d, string e)
        {
            return "";
        }

        internal static DateTime GetLastDate(ref DateTime enddate, int p0)
        {
            return DateTime.TryParse(Convert.ToString(p0), out DateTime d) ? d : DateTime.MinValue;
        }

        internal static string GetNewCode(string dbName, string p0, string p1, string num, string p2, ref bool isUpDate)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string GetPageSqlAll(string dbName, string p0, string p1, int count, int pageSize, int pageIndex)
        {
            // One page of the query: its rows numbered in the query's own ORDER BY (else by p1), the
            // rows of page pageIndex (from 1) kept, as CommandMethod.GetSqlPage keeps them.
            string sql = CommandMethod.WithoutFinalOrderBy(p0 ?? "", out string orderBy);
            orderBy = orderBy ?? p1;
            if (string.IsNullOrWhiteSpace(orderBy))
            {
                orderBy = "(SELECT 0)";
            }
            // the order names columns of the query's inner tables (b.ItemName): outside, only the name is seen
            orderBy = System.Text.RegularExpressions.Regex.Replace(orderBy, @"\b\w+\.", "");
            return CommandMethod.GetSqlPage("select ROW_NUMBER() OVER(ORDER BY " + orderBy + ") AS number, t_all_.* from (" + sql + ") t_all_", pageSize, pageIndex);
        }

        public string GetRemindIsBizvip(string dbName)
        {
            return "";
        }

        internal static string GetSysConfigValue(string dbName, string key)
        {
            // the setting's value by its code, in the table IsStockAreaNoContrlInfoLimit reads
            return Convert.ToString(new DbHelperSQL(dbName).GetSingle("SELECT PARAVALUE FROM PUB_SYSCONFIG WHERE PARACODE=@key", new SqlParameter("@key", key ?? "")));
        }

        public string GetSysDataCW(string dbName)
        {
            return "";
        }

        internal static string GetSysParameter(string dbName, string key)
        {
            return GetSysConfigValue(dbName, key);
        }

        public string GetTableFieldSQL(string table, string field, string value)
        {
            return "";
        }

        internal static string GetUserType(string dbName)
        {
            return "";
        }

        public object GetValue(string aNum, string p0, string p1, string uNum)
        {
            return default(object);
        }

        internal static string GetWeightUnitID(string dbName, string code)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        public void GetWhereString(string account, string sTypeID)
        {
        }

        public string GetWhere_ChildBAreaIDWhere(string strNo, string areaId)
        {
            return "";
        }

        public string GetZENMEFENValue(string dbName, string value)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string InventoryWhere(string userId, string p0)
        {
            return "";
        }

        public bool IsJobNumber(string dbName, string loginId)
        {
            return false;
        }

        internal static bool IsTableExist(string dbName, string p0)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(dbName, "select count(*) from sysobjects where xtype='U' and name=@name", new System.Data.SqlClient.SqlParameter("@name", p0))) > 0;
        }

        internal static string[] ObjToArray(int length)
        {
            return new string[length];
        }

        internal static void Ptest(DBUtility.PhoneInterface.PhoneInterfaceV40 p0, string dbName, string userId, ref string pNum, ref string bNum, ref string kNum, ref string aNum, ref string sNum, ref string eNum)
        {
        }

        public string QueryConditionEx(string eNum, string p0, string p1, string clientCode)
        {
            return "";
        }

        public void QueryedUserClient(string account, string clientCode)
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

        public void SelPriceTypeZENMEFEN(string dbName, ref string value, ref string flag)
        {
        }

        public string SelectszdwUid(string dbName)
        {
            return "";
        }

        internal static DataTable SetIsLock(string dbName, string p0, DataTable dt)
        {
            // the rows of the query, as the overload with the page settings gives them
            return SetIsLock(dbName, p0, dt, null);
        }

        internal static DataTable SetIsLock(string dbName, string sql, DataTable dt, Dictionary<string, object> dict)
        {
            return DbHelperSQL.Query(dbName, sql).Tables[0];
        }

        internal static string StrDtoTable(object value)
        {
            return Convert.ToString(value);
        }

        public void ValidaBinRule(string dBName, string type)
        {
        }

        public DataTable execProcedureForLocalSQLToDataTable(object connection, string sqlcount, object servicesID, object connectiondb, object connectionuser, string p1, string p2)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sqlcount).Tables[0];
        }

        public DataTable execProcedureToDataTable(string p0, string sqlhttxt, string p1, int pageSize, int pageIndex)
        {
            return new DataTable();
        }

        /// <summary>
        /// The receivable/payable-type condition of the transfer statements; its text is not in
        /// the repository ("").
        /// </summary>
        public string MoveToSX_ArapType_ALL(string p0, string p1)
        {
            return "";
        }
    }
}
