/*
 * Exposes attendance, plan, daily-report and daily-business-report queries as ASMX web methods.
 * Each method takes one JSON string, BelratorValue, deserializes it with JavaScriptSerializer into
 * a request model and checks a few required fields. It then hands the values to a BLL.Interface
 * class and returns that result serialized by JSONhelper.ToJson. GetPlan and GetDaily also build a
 * SQL condition fragment themselves, escaping text values through SqlQuote. No state is kept
 * between calls, since every method creates its own business-layer object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using Model.JsonClass;
using DBUtility;
using EVTAVIA;
using BLL.Interface;
using System.Web.Script.Services;
using Newtonsoft.Json;
using ClassLibraryMD;
using System.Security.Cryptography;
using Model;
using Newtonsoft.Json.Linq;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        [WebMethod(Description = "获取日志")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetPlan(string BelratorValue)
        {
            // The client sends the whole request as a single JSON string, so every field below
            // comes from this one deserialized object.
            GetPlanRootObject wool = new JavaScriptSerializer().Deserialize<GetPlanRootObject>(BelratorValue);
            DbHelperSQL sql = new DbHelperSQL();
            BLL.Interface.Plan planbll = new BLL.Interface.Plan();
            string UserKeys = string.Empty;
            // Both fields must be present, but PassWord is not used any further in this method.
            if (string.IsNullOrEmpty(wool.UserID) || String.IsNullOrEmpty(wool.PassWord))
            {
                return JSONhelper.ToJson("账号密码不能为空");
            }
            // Produces " UserKey = '<id>'", with SqlQuote doubling embedded quotes, so an ID such
            // as O'Neil becomes O''Neil inside the literal.
            string[] wheres = new string[]{
                " UserKey = '",SqlQuote(wool.UserID),"'"       
            };
            UserKeys = string.Concat(wheres);
            // The offset is (PageIndex - 1) * PageNumber, so PageIndex 3 with PageNumber 10 gives
            // 20 and appends " And Seconds< 20", while page 1 gives 0 and adds no filter.
            // Int32.Parse throws on null or non-numeric values.
            if ((Int32.Parse(wool.PageIndex) - 1) * Int32.Parse(wool.PageNumber) != 0)
            {
                UserKeys = UserKeys + " And Seconds< " + (Int32.Parse(wool.PageIndex) - 1) * Int32.Parse(wool.PageNumber);
            }
            if (!string.IsNullOrEmpty(wool.PlanTime))
            {
                // PlanTime goes into the SQL as a quoted string literal, so the comparison relies
                // on the database converting it.
                UserKeys = UserKeys + " and PlanCreaeTime > '" + SqlQuote(wool.PlanTime) + "'";
            }
            // The user ID is passed separately, alongside the finished condition fragment.
            return JSONhelper.ToJson(planbll.GetList(wool.UserID, UserKeys));
        }

        [WebMethod(Description = "获取计划")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDaily(string BelratorValue)
        {
            // Same paging and time filtering as GetPlan, but the fragment goes to the Daily
            // business class instead of Plan.
            GetPlanRootObject wool = new JavaScriptSerializer().Deserialize<GetPlanRootObject>(BelratorValue);
            BLL.Interface.Daily planbll = new BLL.Interface.Daily();
            string UserKeys = string.Empty;
            if (string.IsNullOrEmpty(wool.UserID) || String.IsNullOrEmpty(wool.PassWord))
            {
                return JSONhelper.ToJson("账号密码不能为空");
            }
            string[] wheres = new string[]{
                " UserKey = '",SqlQuote(wool.UserID),"'"      
            };
            UserKeys = string.Concat(wheres);
            if ((Int32.Parse(wool.PageIndex) - 1) * Int32.Parse(wool.PageNumber) != 0)
            {
                UserKeys = UserKeys + " And Seconds< " + (Int32.Parse(wool.PageIndex) - 1) * Int32.Parse(wool.PageNumber);
            }
            if (!string.IsNullOrEmpty(wool.PlanTime))
            {
                UserKeys = UserKeys + " and PlanCreaeTime > '" + SqlQuote(wool.PlanTime) + "'";
            }
            return JSONhelper.ToJson(planbll.GetList(wool.UserID, UserKeys));
        }

        [WebMethod(Description = "今日在线报表--经营报表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string TodayDataa(string BelratorValue)
        {
            TodayDataaRootObject obj = new JavaScriptSerializer().Deserialize<TodayDataaRootObject>(BelratorValue);
            var a = obj;
            // The request is rejected only when WFB001 and WFB013 are both empty; either one alone
            // is enough to proceed.
            if (string.IsNullOrEmpty(a.WFB001))
            {

                if (String.IsNullOrEmpty(a.WFB013))
                {
                    return JSONhelper.ToJson("账号密码不能为空");
                }
            }
            BLL.Interface.TodayData web = new BLL.Interface.TodayData();
            // The whole deserialized request object is handed on, not individual fields.
            return JSONhelper.ToJson(web.TodayyData(obj));
        }

        /// <summary>
        /// Multiplies (byte + 1) over all 16 GUID bytes into a long, which wraps silently on
        /// overflow in the default unchecked context. It then subtracts the current tick count and
        /// formats the result as lowercase hex.
        /// </summary>
        private string GenerateId()
        {
            long i = 1;
            byte[] bytes;
            bytes = Guid.NewGuid().ToByteArray();
            for (int j = 0; j < bytes.Length; j++)
            {
                byte b = bytes[j];
                i *= (b + 1);
            }
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }

        /// <summary>
        /// Doubling single quotes lets the value sit inside a '...' SQL literal, and null passes
        /// through unchanged.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [WebMethod(Description = "提交考勤")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitUserKaoQin(string BelratorValue)
        {
            Model.JsonClass.SubmitUserKaoQin obj = new JavaScriptSerializer().Deserialize<Model.JsonClass.SubmitUserKaoQin>(BelratorValue);
            // Work happens only when WFB001 is non-empty; otherwise control falls to the final
            // empty-string return.
            if ((string.IsNullOrEmpty(obj.WFB001) ? 1 : 0) == 0)
            {
                List<ReturnList> returnList = new List<ReturnList>();
                try
                {
                    List<string> update = new List<string>();
                    // Only exact empty strings are skipped here, so a null field is still added to
                    // the list.
                    if (obj.WFB003 != "")
                    {
                        update.Add(obj.WFB003);
                    }
                    if (obj.WFB005 != "")
                    {
                        update.Add(obj.WFB005);
                    }
                    if (obj.WFB007 != "")
                    {
                        update.Add(obj.WFB007);
                    }
                    BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
                    // The non-empty subset travels as the update list, while the same three values
                    // are also passed individually.
                    return JSONhelper.ToJson(BllSite.AddBelrator_UserKaoQin(obj.WFB001, obj.WFB003, obj.WFB004, obj.WFB005,
                        obj.WFB006, obj.WFB007, obj.WFB008, obj.WFB009
                        , obj.WFB010, update, obj.WFB011, obj.WFB012, obj.WFB013, obj.WFB014));
                }
                catch (Exception err)
                {
                    // The error entry is only recorded in this local list, and execution continues
                    // to the final return of an empty string.
                    returnList.Add(new ReturnList()
                    {
                        error_code = "-1000",
                        error_msg = err.Message,
                        data = ""
                    });
                }
            }
            // Reached when WFB001 is empty or after an exception inside the try block.
            return "";
        }

        [WebMethod(Description = "查询用户当天考勤状态接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserKaoQinState(string BelratorValue)
        {
            Model.JsonClass.GetUserKaoQinState obj = new JavaScriptSerializer().Deserialize<Model.JsonClass.GetUserKaoQinState>(BelratorValue);
            BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
            // An empty WFB001 returns an empty string without calling the business layer.
            if ((string.IsNullOrEmpty(obj.WFB001) ? 1 : 0) == 1)
            {
                return "";
            }
            return JSONhelper.ToJson(BllSite.GetUserKaoQinState(obj.WFB001, obj.WFB002, obj.WFB003));
        }

        [WebMethod(Description = "提交考勤说明接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitKaoQinSay(string BelratorValue)
        {
            Model.JsonClass.SubmitKaoQinSay obj = new JavaScriptSerializer().Deserialize<Model.JsonClass.SubmitKaoQinSay>(BelratorValue);
            BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
            List<ReturnList> returnList = new List<ReturnList>();
            // A missing RID yields a one-element list with error_code -1000 and empty message and
            // data, rather than a bare string.
            if ((string.IsNullOrEmpty(obj.RID) ? 1 : 0) == 1)
            {
                returnList.Add(new ReturnList()
                {
                    error_code = "-1000",
                    error_msg = "",
                    data = ""
                });
                return JSONhelper.ToJson(returnList);
            }
            // WFB003 through WFB007 are not forwarded; only RID, WFB002 and WFB008 through WFB014
            // are.
            return JSONhelper.ToJson(BllSite.SubmitKaoQinSay(obj.RID, obj.WFB002, obj.WFB008,
                obj.WFB009, obj.WFB010, obj.WFB011, obj.WFB012, obj.WFB013, obj.WFB014));
        }

        [WebMethod(Description = "查询用户当月考勤记录接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserKaoQinList(string BelratorValue)
        {
            Model.JsonClass.GetUserKaoQinList obj = new JavaScriptSerializer().Deserialize<Model.JsonClass.GetUserKaoQinList>(BelratorValue);
            BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
            // No field is checked here, so empty or null values reach GetUserKaoQinList as they
            // are.
            return JSONhelper.ToJson(BllSite.GetUserKaoQinList(obj.WFB001, obj.WFB002, obj.WFB003,
                obj.WFB004, obj.WFB005, obj.WFB006, obj.WFB007, obj.WFB008,obj.OPER_NAME));
        }

        [WebMethod(Description = "提交考勤审批单接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitUserKaoQinAuditBill(string BelratorValue)
        {
            SubmitUserKaoQinAuditBillObject obj = new JavaScriptSerializer().Deserialize<SubmitUserKaoQinAuditBillObject>(BelratorValue);
            BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
            // The full request object is forwarded unchecked, so any validation happens inside
            // SubmitUserKaoQinAuditBill.
            return JSONhelper.ToJson(BllSite.SubmitUserKaoQinAuditBill(obj));
        }
    }
}
