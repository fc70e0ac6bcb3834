using System;
using System.Web;
using System.Web.Services;
using Model.JsonClass;
using BLL;
using BLL.Interface;
using Model;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        [WebMethod(Description = "获取服务器当前时间")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDateTime(string BelratorValue)
        {
            GetDateTime getDateTime = (GetDateTime)Belrator_Public.DeprivationObj(BelratorValue, typeof(GetDateTime));
            if (string.IsNullOrEmpty(getDateTime.UserName))
            {
                return "";
            }
            string timeNow;
            DateTime dt = DateTime.Now;
            timeNow = Belrator_Public.Android_GetTimeSpan(ref dt, Belrator_Public.W_TimeSpan1970.AddYears(Belrator_Public.W_TimeSpanYears));
            ServerTime serverTime = new ServerTime();
            serverTime.Datatime = timeNow;
            return Belrator_Public.JsonSerializer(serverTime);
        }

        #region 获取基础数据
        /// <summary>
        /// 获取当前系统操作员
        /// </summary>
        [WebMethod(Description = "获物联通操作员")]
        public string GetWltUser(string BelratorValue)
        {
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetRalmevelUser(getObject.UserName, getObject.UserKey, getObject.EditionName, getObject.PageIndex, ""));
        }

        [WebMethod(Description = "获取分支机构信息")]
        public string GetSTypeList(string BelratorValue)
        {
            PBSGetObject getObject = (PBSGetObject)Belrator_Public.DeprivationObj(BelratorValue, typeof(PBSGetObject));
            WeChatBaseBll weChatBaseBll = new WeChatBaseBll();
            return Belrator_Public.JsonSerializer(weChatBaseBll.GetSTypeList(getObject));
        }

        #endregion
    }
}
