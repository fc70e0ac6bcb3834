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
    partial class DraviDexV40
    {
        internal static readonly string IntDot = "";
        internal static readonly string OrgFile_path = "";
        internal static readonly string SaleComoditiesPhirdParty = "";
        internal static readonly string sys__sysno_IsUse = "";
        internal static readonly string sys__sysno_user = "";

        internal static StringBuilder AppendNewSqlStringBuilder()
        {
            return new StringBuilder();
        }

        internal static string ConnectDBForTest(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        internal static DBUtility.DbHelperSQL DBHelperDBName(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }

        internal static string ErrorTran(Exception ex)
        {
            return "";
        }

        internal static string GetAuthoritySQL(Model.Web_Query.Query_DispathBillSet db)
        {
            return "";
        }

        internal static string GetCarLoadBtype_Summary_CriteriaSQL(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string dispatchBillType, ref string strCriteria4Sort, ref string strG, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static object GetChainHeadquartersFlag(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static string GetColumn()
        {
            return "";
        }

        internal static string GetColumn10()
        {
            return "";
        }

        internal static string GetColumn11()
        {
            return "";
        }

        internal static string GetColumn12()
        {
            return "";
        }

        internal static string GetColumn13()
        {
            return "";
        }

        internal static string GetColumn14()
        {
            return "";
        }

        internal static string GetColumn15()
        {
            return "";
        }

        internal static string GetColumn2()
        {
            return "";
        }

        internal static string GetColumn3()
        {
            return "";
        }

        internal static string GetColumn4()
        {
            return "";
        }

        internal static string GetColumn5()
        {
            return "";
        }

        internal static string GetColumn6()
        {
            return "";
        }

        internal static string GetColumn7()
        {
            return "";
        }

        internal static string GetColumn8()
        {
            return "";
        }

        internal static string GetColumn9()
        {
            return "";
        }

        internal static string GetCommandText()
        {
            return "";
        }

        public DataTable GetExcelPunchList(string p0, string dATE, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static bool GetHssqlLock(string dBName)
        {
            return false;
        }

        internal static bool GetIsPOS(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static bool GetIsRetailProm(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static string[] GetMenuDataGridViewBilled(string dBName)
        {
            return new string[0];
        }

        internal static string GetOrgName(DBUtility.DbHelperSQL p0, string p1)
        {
            return "";
        }

        internal static string GetPpTbl()
        {
            return "";
        }

        internal static bool GetPromotype(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static string GetPurchOrderM4()
        {
            return "";
        }

        internal static string GetSQLByRight(string dBName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        internal static bool GetStoreIsChainHeadquarters(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static string GetTempSQLDispath(string companyCode)
        {
            return "";
        }

        internal static string GetTraceGidSQL(Model.Web_Query.Query_DispathBillSet db)
        {
            return "";
        }

        internal static string GetTypeName(DBUtility.WEBEditionName.DraviDexV40 p0)
        {
            return "";
        }

        internal static string GetZENMEFENPtypeWhere(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model)
        {
            return "";
        }

        internal static string GetZENMEFENUserPtypeWhere(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model)
        {
            return "";
        }

        public void InsertBtype(string billNumberId, string dbName)
        {
        }

        /// <summary>The helper of the account database.</summary>
        internal static DbHelperSQL OPenDBI(string dBName)
        {
            return new DbHelperSQL(dBName);
        }

        internal static DataSet PDoForDataSet(object connection, string sql)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sql);
        }

        internal static int PDoForInt(object connection, string sql)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), sql);
        }

        internal static int PDoForInt(object p0, string p1, byte[] imageBytes)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), p1, imageBytes);
        }

        internal static int PostDataReceiver(DBUtility.DbHelperSQL p0, string json)
        {
            return 0;
        }

        public string QuerySql(object sQL_63)
        {
            return "";
        }

        internal static string REHelp(string p0)
        {
            return "";
        }

        internal static bool UpdateIsGrosq(string btypeid, string billNid, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public bool UpgradeDBFrom16244To16258(string dbName)
        {
            return false;
        }

        public bool UpgradeDBFrom16259To16260(string dbName)
        {
            return false;
        }

        public bool UpgradeDBFrom17242To17257(string dbName)
        {
            return false;
        }

        public bool UpgradeDBFrom19243MinTo19243(string dbName)
        {
            return false;
        }

        internal static string getStrWhere(string p0, string business_ID, string p1)
        {
            return "";
        }

        public bool ifWorkDayDate(string weekName, string dbName)
        {
            return false;
        }
    }
}
