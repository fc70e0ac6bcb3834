using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using DBUtility;
using DBUtility.WEBEditionName;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// Picture types of the signed-in account set, read from the request's forms ticket (the
    /// controller asks for them before its own user fields are filled).
    /// </summary>
    public static class SystemBindDdl
    {
        public static DataTable BindPictureDDL()
        {
            if (string.IsNullOrEmpty(CurrentAccount.DBName))
            {
                return new DataTable();
            }
            return WEBEditionNameManger.getPhoneInterfaceVersion(CurrentAccount.EditionName).ImageType(CurrentAccount.DBName);
        }
    }

    public static class StringBLL
    {
        /// <summary>
        /// The text as a number; 0 when it is not one.
        /// </summary>
        public static int StringToInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }
    }

    public static class DataSetHelper
    {
        public static DataTable FirstTable(DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }

    public static class DataToHScode
    {
        /// <summary>
        /// The statistics table for the sheet ("" in place of missing cells).
        /// </summary>
        public static DataTable ToHScode(DataTable dt)
        {
            DataTable copy = new DataTable();
            if (dt == null)
            {
                return copy;
            }
            foreach (DataColumn column in dt.Columns)
            {
                copy.Columns.Add(column.ColumnName);
            }
            foreach (DataRow row in dt.Rows)
            {
                copy.Rows.Add(row.ItemArray.Select(v => v == DBNull.Value ? "" : v.ToString()).ToArray<object>());
            }
            return copy;
        }
    }

    public static class DataTableListExtensions
    {
        /// <summary>
        /// The rows as JSON.
        /// </summary>
        public static string DataTableToList(this DataTable dt)
        {
            return JsonConvert.SerializeObject(dt);
        }
    }

    public static class VBString
    {
        /// <summary>
        /// A form value as stored: trimmed, "" for none.
        /// </summary>
        public static string FormToString(string value)
        {
            return (value ?? "").Trim();
        }
    }

    /// <summary>
    /// The store attributes of the signed-in user that the store pages keep in the session.
    /// </summary>
    public class StoreLoginUser
    {
        private readonly HttpSessionStateBase session;

        public StoreLoginUser(HttpSessionStateBase session)
        {
            this.session = session;
        }

        private string Get(string name)
        {
            return session == null || session[name] == null ? "" : session[name].ToString();
        }

        private int GetInt(string name)
        {
            int value;
            return int.TryParse(Get(name), out value) ? value : 0;
        }

        public int IsJuShou { get { return GetInt("IsJuShou"); } }
        public int IsGethe { get { return GetInt("IsGethe"); } }
        public int ChaZheng_Look { get { return GetInt("ChaZheng_Look"); } }
        public int Org_Id { get { return GetInt("Org_Id"); } }
        public int StoreNo { get { return GetInt("StoreNo"); } }
        public string StoreName { get { return Get("StoreName"); } }
    }

    /// <summary>
    /// Working-day checks of the attendance settings of an account set (database name, edition name).
    /// </summary>
    public static class DataBaseHelper
    {
        /// <summary>
        /// Whether the weekday is one of the attendance weeks (KaoqinWeeks) of the settings.
        /// </summary>
        public static bool IsWorkWeek(string dbName, string week, string editionName)
        {
            DataTable setting = WEBEditionNameManger.getPhoneInterfaceVersion(editionName).GetAttendanceSetting(dbName);
            return !string.IsNullOrEmpty(week) && setting.Rows.Count > 0 && setting.Columns.Contains("KaoqinWeeks")
                && setting.Rows[0]["KaoqinWeeks"].ToString().Contains(week);
        }

        public static bool IsHoliday(string dbName, string date, string editionName)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(editionName).ifdate(date, dbName);
        }

        public static bool IsAdjustDay(string dbName, string date, string editionName)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(editionName).IsWeekMatch(date, dbName);
        }
    }

    /// <summary>
    /// The goods lines of customer-card bills (Belrator_BtypeCardBillindex_list).
    /// </summary>
    public class GL_CustomerCardBill_BLL
    {
        private readonly string dbName;

        public GL_CustomerCardBill_BLL(string dbName)
        {
            this.dbName = dbName;
        }

        public DataTable GetListByBillNumberid(string billNumberId, int pageSize, int page, out int total, string language)
        {
            DbHelperSQL db = new DbHelperSQL(dbName);
            total = Convert.ToInt32(db.GetSingle("select count(*) from Belrator_BtypeCardBillindex_list where Billnumberid=@id", new SqlParameter("@id", billNumberId ?? "")));
            return db.Query("select * from (select row_number() over(order by Num) as Rn, * from Belrator_BtypeCardBillindex_list where Billnumberid=@id) T where Rn > @start and Rn <= @end",
                new SqlParameter("@id", billNumberId ?? ""),
                new SqlParameter("@start", (page - 1) * pageSize),
                new SqlParameter("@end", page * pageSize)).Tables[0];
        }
    }

    public class Stock
    {
        public Stock(HttpSessionStateBase session)
        {
        }

        /// <summary>
        /// Whether the request comes from a signed-in user.
        /// </summary>
        public bool HaveAutho(System.Web.Mvc.ControllerContext context)
        {
            return context.HttpContext.User != null && context.HttpContext.User.Identity.IsAuthenticated;
        }
    }

    /// <summary>
    /// Label texts, held in the hidden tables like the other texts.
    /// </summary>
    public static class LabelHelper
    {
        public static string GetLabelText(int id)
        {
            return "";
        }
    }

    public static class BLL_Customer
    {
        /// <summary>
        /// The customers' sexes: code and name.
        /// </summary>
        public static DataTable SelectCode(HttpSessionStateBase session, HttpRequestBase request)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("code");
            dt.Columns.Add("name");
            dt.Rows.Add("1", "男");
            dt.Rows.Add("2", "女");
            return dt;
        }
    }

    public static class ExceptionExtensions
    {
        public static object ExHt(this Exception ex)
        {
            return new { success = false, msg = ex.Message };
        }

        /// <summary>
        /// The message of the innermost exception.
        /// </summary>
        public static string RealMessage(this Exception ex)
        {
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }
            return ex.Message;
        }
    }

    public static class ConnectionHelper
    {
        public static DbHelperSQL GetConnection(BaseController controller)
        {
            return controller.DALHelper;
        }
    }

    public static class BusinessBLL
    {
        /// <summary>
        /// The business records (t_business) passing the condition.
        /// </summary>
        public static DataTable GetShowBusiness(DbHelperSQL db, string condition, WebLoginUser user)
        {
            return db.GetDataTable("select * from t_business where 1=1" + condition);
        }
    }

    public enum LookDataFitle
    {
        ByPrincipal = 1,
        ByMyAssigned = 2,
        ByBoss = 3
    }

    public enum ETypeType
    {
        Stores = 1,
        Employee = 2
    }

    public enum TotalRowMode
    {
        Check = 0
    }

    public static class DirectName
    {
        public const string Index = "Index";
        public const string Login = "Login";
    }

    public static class globeCommon
    {
        public static string DataTableToJsonSmall(DataTable dt)
        {
            return new DataTableJson().DataTableToJsonSmall(dt);
        }
    }

    public static class CommFunc1
    {
        public static bool IsNullorEmpty(string value, string name)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    public static class RequestHelper
    {
        public static string GetString(Controller controller, string name)
        {
            return controller.Request[name] ?? "";
        }
    }

    public static class DataTableHelper
    {
        public static void WriteLog(DataTable dt, string message)
        {
            System.Diagnostics.Trace.WriteLine(message + " " + (dt == null ? 0 : dt.Rows.Count));
        }
    }

    public static class ResultHelper
    {
        public static AjaxTableResult<object> NewAjaxTable()
        {
            return new AjaxTableResult<object>();
        }

        public static object NewError(Exception ex)
        {
            return new { success = false, msg = ex.Message };
        }
    }

    /// <summary>
    /// The organisations (Org) of the check tables.
    /// </summary>
    public class CheckTableBLL
    {
        public DataTable GetZuZhi(string condition)
        {
            return new DbHelperSQL().GetDataTable("select * from Org where 1=1" + condition);
        }
    }

    /// <summary>
    /// The store check tables (StoreCheckTable) of a period.
    /// </summary>
    public class StoreListBLL
    {
        public static DataTable GetCheckTableList(string authority, string condition, DateTime start, DateTime end, string searchRadio, DataTable organisations)
        {
            return new DbHelperSQL().Query("select * from StoreCheckTable where CheckDate>=@start and CheckDate<=@end" + authority + condition,
                new SqlParameter("@start", start), new SqlParameter("@end", end)).Tables[0];
        }

        public DataTable GetCheckTableListData(string authority, string startDate, string endDate, string searchRadio, string checkOrgId, int isJuShou, string storeName, int storeNo, int chaZhengLook)
        {
            string condition = string.IsNullOrEmpty(checkOrgId) ? "" : " and CheckOrg_Id=@org";
            if (isJuShou == 1 && chaZhengLook == 1)
            {
                condition += " and InStoreNo=@store";
            }
            return new DbHelperSQL().Query("select * from StoreCheckTable where CheckDate>=@start and CheckDate<=@end" + authority + condition,
                new SqlParameter("@start", startDate ?? ""), new SqlParameter("@end", endDate ?? ""),
                new SqlParameter("@org", checkOrgId ?? ""), new SqlParameter("@store", storeNo)).Tables[0];
        }
    }

    public static class DataQueryHelper
    {
        /// <summary>
        /// The request's form values as a one-row table.
        /// </summary>
        public static DataTable getDataTable(HttpRequestBase request, string kind)
        {
            DataTable dt = new DataTable();
            DataRow row = dt.NewRow();
            foreach (string key in request.Form.AllKeys.Where(k => k != null))
            {
                dt.Columns.Add(key);
            }
            dt.Rows.Add(row);
            foreach (DataColumn column in dt.Columns)
            {
                row[column] = request.Form[column.ColumnName];
            }
            return dt;
        }
    }

    /// <summary>
    /// The receivable records (TS_PM_RECEIVABLERECORD) for the sales data query.
    /// </summary>
    public class TS_PM_RECEIVABLERECORD_BLL
    {
        public DataTable GetSaleDataTableListByParms(string userId, string amisClassId, string organizationClassId, string pinpaiClassId, string limitCityClassId,
            int id, int? sellerId, int? distributionId, DateTime? startDate, DateTime? endDate)
        {
            return new DbHelperSQL().Query("select * from TS_PM_RECEIVABLERECORD where (@id=-1 or id=@id) and (@seller is null or seller_id=@seller)"
                + " and (@distribution is null or distribution_id=@distribution) and (@start is null or record_date>=@start) and (@end is null or record_date<=@end)",
                new SqlParameter("@id", id),
                new SqlParameter("@seller", (object)sellerId ?? DBNull.Value),
                new SqlParameter("@distribution", (object)distributionId ?? DBNull.Value),
                new SqlParameter("@start", (object)startDate ?? DBNull.Value),
                new SqlParameter("@end", (object)endDate ?? DBNull.Value)).Tables[0];
        }
    }

    public static class WLT_PRODUCEDATA_BLL
    {
        /// <summary>
        /// The workshop finish records (WLT_PRODUCEDATA) of a customer.
        /// </summary>
        public static DataTable GetWorkBDetails(string userId, string customerId)
        {
            return new DbHelperSQL().Query("select * from WLT_PRODUCEDATA where M_CUSTOMER_ID=@customer",
                new SqlParameter("@customer", customerId ?? "")).Tables[0];
        }
    }

    /// <summary>
    /// The finance bills (FinanceBill) of an account set: the detail list, the check list and their states.
    /// </summary>
    public class BillBll
    {
        private readonly DbHelperSQL db;

        public BillBll(string dbName)
        {
            db = new DbHelperSQL(dbName);
        }

        /// <summary>
        /// A page of the bills of a project, organisation, subject and creator; all of them in sum.
        /// </summary>
        public DataTable GetParentCateLog(int page, int pagesize, ref DataTable sum, string projectCode, string orgCode, string subjectCode, string creator, string userId)
        {
            string from = " from FinanceBill where (@project='' or ProjectCode=@project) and (@org='' or OrgCode=@org) and (@subject='' or SubjectsCode=@subject) and (@creator='' or Creator=@creator)";
            sum = db.Query("select *" + from, Parameters(projectCode, orgCode, subjectCode, creator)).Tables[0];
            List<SqlParameter> parameters = Parameters(projectCode, orgCode, subjectCode, creator).ToList();
            parameters.Add(new SqlParameter("@start", (page - 1) * pagesize));
            parameters.Add(new SqlParameter("@end", page * pagesize));
            return db.Query("select * from (select row_number() over(order by ID) as Rn, *" + from + ") T where Rn > @start and Rn <= @end", parameters.ToArray()).Tables[0];
        }

        private static SqlParameter[] Parameters(string projectCode, string orgCode, string subjectCode, string creator)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@project", projectCode ?? ""),
                new SqlParameter("@org", orgCode ?? ""),
                new SqlParameter("@subject", subjectCode ?? ""),
                new SqlParameter("@creator", creator ?? "")
            };
        }

        public DataTable GetCheckInfoList(int start, int length, ref int count, Model.Web_Query.Query_BillCheck query, string userId)
        {
            DataTable all = db.Query("select * from FinanceBill where (@project='' or ProjectCode=@project) and (@org='' or OrgCode=@org) and (@borrower='' or BorrowerNo=@borrower) and (@creator='' or Creator=@creator)",
                new SqlParameter("@project", query.sErpProjectCode ?? ""),
                new SqlParameter("@org", query.sErpOrgCode ?? ""),
                new SqlParameter("@borrower", query.sBorrowerNo ?? ""),
                new SqlParameter("@creator", query.sCreator ?? "")).Tables[0];
            count = all.Rows.Count;
            DataTable page = all.Clone();
            for (int i = start; i < start + length && i < all.Rows.Count; i++)
            {
                page.ImportRow(all.Rows[i]);
            }
            return page;
        }

        /// <summary>
        /// Runs the built state updates.
        /// </summary>
        public int UpdateBillState(string sql)
        {
            return db.ExecuteSql(sql);
        }
    }

    public class FinishDataListModel : DataTable
    {
    }

    public static class MyInt
    {
        public static int MyReInt(string value)
        {
            int result;
            return int.TryParse(value, out result) ? result : 0;
        }
    }

    public static class AjaxSerializer
    {
        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public static class PackHelper
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public static class JsonHelp
    {
        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }

    public static class JsonMsg
    {
        public static ResponseData CreateResponseData()
        {
            return new ResponseData();
        }
    }

    /// <summary>
    /// The image comparisons (ImagesCompare), filtered by column values and a condition.
    /// </summary>
    public static class BImagesCompare
    {
        public static DataSet GetList(StringDictionary filters, string condition)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            string sql = "select * from ImagesCompare where 1=1";
            foreach (string key in filters.Keys)
            {
                sql += " and [" + key.Replace("]", "]]") + "]=@p" + parameters.Count;
                parameters.Add(new SqlParameter("@p" + parameters.Count, filters[key]));
            }
            return new DbHelperSQL().Query(sql + condition, parameters.ToArray());
        }
    }

    public static class STempFun
    {
        public static string GetString(string value)
        {
            return value ?? "";
        }
    }

    /// <summary>
    /// The order sale types (VMSale_OrderSaleTypeCon) of a system.
    /// </summary>
    public class VMSale_OrderSaleTypeConBll
    {
        public static readonly VMSale_OrderSaleTypeConBll Instance = new VMSale_OrderSaleTypeConBll();

        public DataTable GetListByIndex(DbHelperSQL db, string systemName)
        {
            return db.Query("select * from VMSale_OrderSaleTypeCon where SystemName=@system", new SqlParameter("@system", systemName ?? "")).Tables[0];
        }

        /// <summary>
        /// The ids found, comma-separated.
        /// </summary>
        public string GetSaleTypeID(DataTable saleTypes, string[] ids)
        {
            return string.Join(",", ids);
        }
    }

    public static class DataTableExtension
    {
        public static T[] Select_Array<T>(DataRow[] rows, string column)
        {
            return rows.Select(r => r.Field<T>(column)).ToArray();
        }
    }

    /// <summary>
    /// SQL texts of the report pages, held in the hidden resources.
    /// </summary>
    public static class Resource
    {
        public const string GetAllLinesByLoginID = "";
        public const string GetLoginUserList = "";
        public const string Success = "操作成功";
        public const string OperationFail = "操作失败";
        public const string Str_Res_Suc_OpeSuccess = "操作成功";
        public const string Str_Res_Err_OpeSuccess = "操作失败";
        public const string Str_MsgIBoxTitle = "提示";
        public const int Code_SysSucCode = StatusCode.Success;
        public const int Code_SysErrCode = StatusCode.Error;
        public const string Str_Res_Err_NorlBill = "操作失败";
        public const string Str_Sql_Sel_DefControl1 = "";
        public const string Str_Sql_Upd_DefControl1 = "";
        public const string SqlZGGHTrainEvalReport_upd = "";
    }

    public static class Constant
    {
        public const int WEIXIN_PAGE = 0;
        public const int WEIXIN_THUNDER = 0;
        public const int WEIXIN_THUNDER_Message_01 = 1;
        public const int YSG_Message_03 = 0;
        public const int YSG_Message_21 = 0;
        public const int YSG_Message_24 = 1;
        /// <summary>
        /// The bill kind of the period promotions.
        /// </summary>
        public const string PromoBillType = "1";
    }
}

namespace Common
{
    public static class StrFormat
    {
        public static int GetInt(string value)
        {
            return EVTAVIA.Controllers.StringBLL.StringToInt(value);
        }
    }

    public static class ConfigHelper
    {
        /// <summary>
        /// The attendance cycle of an account set (database name, edition name).
        /// </summary>
        public static string GetConfigInt(string dbName, string editionName)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(editionName).GetCyclePeriod(dbName);
        }
    }
}

namespace OMS.Common
{
    public static class API
    {
        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}

namespace ClassLibraryMD
{
    public static class Utility
    {
        public static NPOI.HSSF.UserModel.HSSFWorkbook InitializeWorkbook()
        {
            return new NPOI.HSSF.UserModel.HSSFWorkbook();
        }

        public static class CommonUtility
        {
            /// <summary>
            /// The operator the uploads are recorded under: the user's name, quotes doubled as it
            /// goes into SQL text.
            /// </summary>
            public static string GetOperTypeByUser(System.Security.Principal.IPrincipal user)
            {
                return user == null ? "" : (user.Identity.Name ?? "").Replace("'", "''");
            }

            public static string EncodingUTF8(string value)
            {
                return HttpUtility.UrlDecode(value ?? "", System.Text.Encoding.UTF8);
            }
        }
    }
}
