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
    partial class ERPV3DravoZo_98_3
    {
        internal static readonly DbHelperSQL.ConnectionStrings sqlMap = new DbHelperSQL.ConnectionStrings();
        internal static readonly string statusSql = "";
        /// <summary>The employee table the upload lists join (named after the constant: t_Emp).</summary>
        internal static readonly string DB_T_Emp = "t_Emp";
        /// <summary>The partner-class table the upload lists join (named after the constant: t_ClassBtype).</summary>
        internal static readonly string DB_T_ClassBtype = "t_ClassBtype";

        internal static string ConnectionStringFactory(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }

        public bool DBExistsDataNo(string day, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static int DbExecuteSQL(DBUtility.DbHelperSQL p0, string p1, byte[] data)
        {
            return 0;
        }

        internal static bool DelallColumnSetBoost(string dBName)
        {
            return false;
        }

        internal static bool DeleteBcRtypeID(string dBName)
        {
            return false;
        }

        internal static bool DeleteItemdetailIsSum(string dBName)
        {
            return false;
        }

        internal static bool DeletePromoEtype(string dBName)
        {
            return false;
        }

        public DataSet ExecuteQueryBySql(string dBName, string formattedSql)
        {
            return DbHelperSQL.Query(dBName, formattedSql);
        }

        public object ExecuteScalar(string dBName, string sql)
        {
            return DbHelperSQL.GetSingle(dBName, sql);
        }

        internal static string FormatIndex(int p0, string[] dv)
        {
            return "";
        }

        internal static string FormatYMD(DateTime now)
        {
            return "";
        }

        public string GetCommand(string[] p)
        {
            return "";
        }

        internal static string GetConnection(string dBName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
        }

        internal static DataTable GetDictionary(string p0, string endDate, string dBName)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        internal static bool GetHttpPclass(string btypeid, string billNid, string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public string GetIsTestMsg(string dBName)
        {
            return "";
        }

        public string GetNewPromotionID()
        {
            return "";
        }

        /// <summary>The platform command name of the sync calls; not in the repository ("").</summary>
        public string GetPlatformCommand()
        {
            return "";
        }

        internal static DataTable GetReportColumnIndexs(string dBName, string p0)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        /// <summary>
        /// The connection of the shared upload database. Which server that was is not in the
        /// repository; the account database's connection is used.
        /// </summary>
        internal static string GetShareServerDb(string dBName)
        {
            return DbHelperSQL.GetConnectionString(dBName);
        }

        /// <summary>
        /// Posts the rows to the import method of the web service (as GetPostData does for the other
        /// method calls), the rows as JSON.
        /// </summary>
        internal static DBUtility.WEBEditionName.BaseWEBEditionName.ResultCode ImportExcekKHTEMPData(DBUtility.WEBEditionName.ERPV3DravoZo_98_3 p0, string p1, object copydt)
        {
            return p0.GetPostData(p1, Newtonsoft.Json.JsonConvert.SerializeObject(copydt)) ?? new DBUtility.WEBEditionName.BaseWEBEditionName.ResultCode();
        }

        internal static bool IsAuthority(string sqlcommand)
        {
            return false;
        }

        internal static bool IsNumeric(string beginVisitOfMonth)
        {
            return decimal.TryParse(Convert.ToString(beginVisitOfMonth), out decimal d);
        }

        internal static string IsUserCanOpenOtherBillType(string billType, string dBName)
        {
            return "";
        }

        internal static int ModifyCRM(string dBName, string fs)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        internal static string SearchSql(string dBName, string sql_f)
        {
            return "";
        }

        internal static bool SetHTTPSourcenid(string dBName, string typeuseruuID)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        internal static DataTable ShareGetDataTable(object p0, string whereData)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), whereData).Tables[0];
        }

        internal static string ToStr(object p0)
        {
            return Convert.ToString(p0);
        }

        internal static DataTable TransStr2Dtb(object p0, int p1)
        {
            return new DataTable();
        }

        internal static object lcBillCode(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return default(object);
        }

        internal static string lcUpdSql(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return "";
        }

        internal static string lcUpdSql2(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return "";
        }

        internal static string lcUpdSql3(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return "";
        }

        internal static string lcUpdSql4(string billnumberId, string dBName, string billType, string typeUseruuID)
        {
            return "";
        }

        /// <summary>
        /// The partner-summary condition of the car-load map for the dispatch bill type; its
        /// statement parts are not in the repository, so it is empty (and the two outputs too).
        /// </summary>
        internal string GetCarLoadMapBtypeListSummary(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string dispatchBillType, ref string first, ref string second, string dbName)
        {
            first = "";
            second = "";
            return "";
        }
    }
}
