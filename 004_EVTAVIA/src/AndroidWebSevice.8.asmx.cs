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

        [WebMethod(Description = "今日在线报表--经营报表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string TodayDataa(string BelratorValue)
        {
            TodayDataaRootObject obj = new JavaScriptSerializer().Deserialize<TodayDataaRootObject>(BelratorValue);
            var a = obj;
            if (string.IsNullOrEmpty(a.WFB001))
            {

                if (String.IsNullOrEmpty(a.WFB013))
                {
                    return JSONhelper.ToJson("账号密码不能为空");
                }
            }
            BLL.Interface.TodayData web = new BLL.Interface.TodayData();
            return JSONhelper.ToJson(web.TodayyData(obj));
        }

        private string GenerateId()
        {
            long i = 1;
            byte[] bytes;
            bytes = Guid.NewGuid().ToByteArray();
            for (int j = 0; j < bytes.Length; j++)
            {
                byte b = bytes[j];
                i *= ((int)b + 1);
            }
            return string.Format("{0:x}", i - DateTime.Now.Ticks);
        }

        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        [WebMethod(Description = "查询用户当天考勤状态接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserKaoQinState(string BelratorValue)
        {
            Model.JsonClass.GetUserKaoQinState obj = new JavaScriptSerializer().Deserialize<Model.JsonClass.GetUserKaoQinState>(BelratorValue);
            BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
            if ((string.IsNullOrEmpty(obj.WFB001) ? 1 : 0) == 1)
            {
                return "";
            }
            return JSONhelper.ToJson(BllSite.GetUserKaoQinState(obj.WFB001, obj.WFB002, obj.WFB003));
        }

        [WebMethod(Description = "查询用户当月考勤记录接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserKaoQinList(string BelratorValue)
        {
            Model.JsonClass.GetUserKaoQinList obj = new JavaScriptSerializer().Deserialize<Model.JsonClass.GetUserKaoQinList>(BelratorValue);
            BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
            return JSONhelper.ToJson(BllSite.GetUserKaoQinList(obj.WFB001, obj.WFB002, obj.WFB003,
                obj.WFB004, obj.WFB005, obj.WFB006, obj.WFB007, obj.WFB008,obj.OPER_NAME));
        }

        [WebMethod(Description = "提交考勤审批单接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitUserKaoQinAuditBill(string BelratorValue)
        {
            SubmitUserKaoQinAuditBillObject obj = new JavaScriptSerializer().Deserialize<SubmitUserKaoQinAuditBillObject>(BelratorValue);
            BLL.Interface.Belrator_UserKaoQin BllSite = new BLL.Interface.Belrator_UserKaoQin();
            return JSONhelper.ToJson(BllSite.SubmitUserKaoQinAuditBill(obj));
        }
    }
}
