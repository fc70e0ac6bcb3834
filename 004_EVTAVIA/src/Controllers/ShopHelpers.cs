using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using DBUtility.WEBEditionName;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public enum OperationResult
    {
        Success = 0,
        ParamsError = 1,
        Exception = 2
    }

    [Flags]
    public enum AccessRight
    {
        CustomerManagerEdit = 1
    }

    /// <summary>
    /// The columns of an exported sheet, A first.
    /// </summary>
    public enum WebExcelCell
    {
        A, B, C, D, E, F
    }

    public static class StatusCodes
    {
        public const int Success = 200;
        public const int ServerError = 500;
    }

    /// <summary>
    /// The answers of the schedule pages: {"success": ..., "msg": ...}.
    /// </summary>
    public static class BaseResult
    {
        public static object S(string message)
        {
            return new { success = true, msg = message };
        }

        public static object F(string message)
        {
            return new { success = false, msg = message };
        }

        public static object F(Exception ex)
        {
            return F(ex.Message);
        }
    }

    public static class StatusModel
    {
        public static string ToJson(Exception ex)
        {
            return JsonConvert.SerializeObject(new { status = false, msg = ex.Message });
        }
    }

    public static class CommFun
    {
        public static bool IsNotNullOrEmpTrim(string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }
    }

    /// <summary>
    /// The team-management pages' names and SQL texts (the SQL is not in the source: empty).
    /// </summary>
    public static class WlgjWebStringResource
    {
        public const string Index = "Index";
        public const string WeChatIndex = "WeChatAssistant";
        public const string TeamIDs = "TeamIDs";
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        public const string SuccessFlag = "1";
        public const string FailFlag = "0";
        public static readonly string DeleteTeamSqlHead = "";
        public static readonly string DeleteTeamSqlCondition = "";
        public static readonly string DeleteTeamSqlSecondCondition = "";
        public static readonly string DeleteTeamSqlThirdCondition = "";
        public static readonly string DeleteTeamSqlEnd = "";
    }

    /// <summary>
    /// The user lists' SQL texts (not in the source: empty).
    /// </summary>
    public static class GetSqlString
    {
        public static readonly string SELECT_UserName = "";
        public static readonly string SELECT_AdminJurisdictionList = "";
    }

    /// <summary>
    /// The customer table and its columns.
    /// </summary>
    public class Customer_sheet
    {
        public const string T_NAME = "Customer_sheet";
        public const string CODE = "Code";

        public string Id { get; set; }
        public string AgencyId { get; set; }
        public string ssqq { get; set; }
        public string ssname { get; set; }
    }

    public static class BLLCustomer
    {
        /// <summary>
        /// Saves the named fields of the customer (the first names the row); the rows written.
        /// </summary>
        public static int Edit(Customer_sheet customer, bool insert, string key, string field1, string field2, string field3, WebLoginUser user)
        {
            Func<string, object> value = name => typeof(Customer_sheet).GetProperty(name).GetValue(customer, null) ?? "";
            string sql = "update " + Customer_sheet.T_NAME + " set " + field1 + "=@f1, " + field2 + "=@f2, " + field3 + "=@f3 where " + key + "=@key";
            return user.Db.ExecuteSql(sql, new SqlParameter("@f1", value(field1)), new SqlParameter("@f2", value(field2)), new SqlParameter("@f3", value(field3)), new SqlParameter("@key", value(key)));
        }
    }

    public static class BllAgencyOperationControl
    {
        /// <summary>
        /// The routes (lodes) of the customers the condition selects, a page of them.
        /// </summary>
        public static DataTable GetLineListBySs(int page, int pageSize, ref int count, string where, WebLoginUser user)
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(user.EditionName).GetTableBtypeLode(page, pageSize, ref count, "1=1" + where, user.DBName);
        }
    }

    /// <summary>
    /// The signed-in user as the user pages read him: shop, limit group and whether he is the root admin.
    /// </summary>
    public static class LoginInfo
    {
        public static LoginInfoModel GetLoginInfo(BaseController controller)
        {
            return new LoginInfoModel { UID = controller.LoginId, ShopId = controller.ZTCode, GroupID = controller.LimitGroupID, GroupName = "", IsRoot = controller.LoginName == "admin" };
        }

        public class LoginInfoModel
        {
            public string UID { get; set; }
            public string ShopId { get; set; }
            public string GroupID { get; set; }
            public string GroupName { get; set; }
            public bool IsRoot { get; set; }
        }
    }

    /// <summary>
    /// The memo pages' answer (an AjaxTableResult with rows, hasNext and total).
    /// </summary>
    public static class Tools
    {
        public static void SetJsonData(AjaxTableResult<object> data, DataTable table)
        {
            data.rows = table;
        }

        public static void SetJsonHasNext(AjaxTableResult<object> data, bool hasNext)
        {
            data.hasNext = hasNext;
        }

        public static void SetJsonPage(AjaxTableResult<object> data, int total)
        {
            data.total = total;
        }

        public static string GetSuccess(AjaxTableResult<object> data)
        {
            data.success = true;
            return data.ToJson();
        }

        public static string GetFail(Exception ex)
        {
            return JsonConvert.SerializeObject(new { success = false, msg = ex.Message });
        }
    }

    public static class common
    {
        public static class OP
        {
            public static class CheckNullToConvert
            {
                public static string ToStringTrim(object value)
                {
                    return value == null || value == DBNull.Value ? "" : value.ToString().Trim();
                }

                public static decimal ToDecimalZero(object value)
                {
                    decimal number;
                    return decimal.TryParse(ToStringTrim(value), out number) ? number : 0;
                }
            }
        }
    }

    /// <summary>
    /// How often a key was asked for in the last minute (the money pages refuse above 500).
    /// </summary>
    public static class CacheUtils
    {
        private static readonly object sync = new object();

        public static object CacheAcquire(string storeId, string key)
        {
            string cacheKey = "CacheAcquire:" + storeId + ":" + key;
            lock (sync)
            {
                int count = (HttpRuntime.Cache[cacheKey] as int?) ?? 0;
                count++;
                HttpRuntime.Cache.Insert(cacheKey, count, null, DateTime.UtcNow.AddMinutes(1), Cache.NoSlidingExpiration);
                return count;
            }
        }
    }

    public static class SessionUtils
    {
        /// <summary>
        /// The store the signed-in user works for: the account set's code.
        /// </summary>
        public static string SessionGetStoreID(BaseController controller)
        {
            return controller.ZTCode;
        }
    }

    public static class JsonUtils
    {
        public static JsonResult JsonContent()
        {
            return new JsonResult();
        }
    }

    /// <summary>
    /// The money types of a shop (ShopMoneyType) and shop names (Shop) of an area's database.
    /// </summary>
    public static class ShopMoneyTypeBLL
    {
        public static DataTable IqueryMoneyNameBLL(string shopId, string moneyTypeId, string dbName)
        {
            return new DBUtility.DbHelperSQL(dbName).Query("select * from ShopMoneyType where ShopID=@shop and MoneyTypeID=@type", new SqlParameter("@shop", shopId ?? ""), new SqlParameter("@type", moneyTypeId ?? "")).Tables[0];
        }

        public static DataTable IqueryMoneyNameBLL1(string shopId, string moneyTypeId, string dbName)
        {
            return new DBUtility.DbHelperSQL(dbName).Query("select * from ShopMoneyType where MoneyTypeID=@type", new SqlParameter("@type", moneyTypeId ?? "")).Tables[0];
        }
    }

    public static class ShopBLL
    {
        public static DataTable queryShopNameh(string shopId, string dbName)
        {
            return new DBUtility.DbHelperSQL(dbName).Query("select ShopName from Shop where ShopID=@shop", new SqlParameter("@shop", shopId ?? "")).Tables[0];
        }
    }

    public static class DBToAnything
    {
        public static string TransStr(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }
    }

    public static class FormHelper
    {
        public static string GetFormValue(string name)
        {
            return HttpContext.Current.Request.Form[name] ?? "";
        }
    }

    /// <summary>
    /// Fills a model's public properties from the posted form values named prefix.Property (or Property).
    /// </summary>
    public static class ActionRequest
    {
        public static void AjaxPostToModel(object model, string prefix)
        {
            HttpRequest request = HttpContext.Current.Request;
            foreach (PropertyInfo property in model.GetType().GetProperties())
            {
                string value = request.Form[prefix + "." + property.Name] ?? request.Form[property.Name];
                if (value == null || !property.CanWrite)
                {
                    continue;
                }
                if (property.PropertyType == typeof(string))
                {
                    property.SetValue(model, value, null);
                }
                else if (property.PropertyType == typeof(List<string>))
                {
                    property.SetValue(model, new List<string>(value.Split(',')), null);
                }
                else if (property.PropertyType == typeof(int))
                {
                    int number;
                    if (int.TryParse(value, out number))
                    {
                        property.SetValue(model, number, null);
                    }
                }
            }
        }
    }

    public static class WlgjCSMethod
    {
        /// <summary>
        /// The JSON answer (decimals are written as Newtonsoft writes them).
        /// </summary>
        public static ActionResult DecimalToString(Controller controller, string json)
        {
            return new System.Web.Mvc.ContentResult { Content = json, ContentType = "application/json" };
        }
    }

    public static class IdWorker
    {
        private static long last;
        private static readonly object sync = new object();

        /// <summary>
        /// A new increasing number from the time (ticks), never the same twice.
        /// </summary>
        public static long NextId()
        {
            lock (sync)
            {
                long id = DateTime.UtcNow.Ticks;
                last = id > last ? id : last + 1;
                return last;
            }
        }
    }

    public static class BaseBll
    {
        /// <summary>
        /// Where the users' task files are kept (the upload folder).
        /// </summary>
        public static string UserTaskFilePath
        {
            get { return HttpContext.Current.Server.MapPath("~/" + (System.Configuration.ConfigurationManager.AppSettings["FilePath"] ?? "")); }
        }
    }

    /// <summary>
    /// The template header (CM period promotion) a promotion page shows: its version.
    /// </summary>
    public class Model_H_CMPeriodPromotion
    {
        public int MaxVer { get; set; }

        public static Model_H_CMPeriodPromotion GetItem(string dbName, string billId, string userId, string userName)
        {
            return new Model_H_CMPeriodPromotion();
        }
    }

    /// <summary>
    /// Marks an action whose rights are not checked (IsFilter false).
    /// </summary>
    public class PermissionFilterAttribute : ActionFilterAttribute
    {
        public bool IsFilter { get; set; }
    }

    public static class ShopExtensions
    {
        public static string T(this HttpRequestBase request, string name)
        {
            return (request[name] ?? "").Trim();
        }

        public static int AsSafeInt(this string value)
        {
            int number;
            return int.TryParse(value, out number) ? number : 0;
        }

        public static string MessageWrapper(this Exception ex)
        {
            return ex.Message;
        }
    }
}
