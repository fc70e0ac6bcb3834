using Model.JsonClass;
using System.Web.Script.Services;
using System.Web.Services;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 取日报数据（7.8）

        #region 提交日报数据

        [WebMethod(Description = "提交日报数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitDailyData(string BelratorValue)
        {
            SubmitDailyData jobj = (SubmitDailyData)JsonClassSerialize.JsonToObject(BelratorValue, typeof(SubmitDailyData));
            BLL.Interface.Daily daybll = BelraTorSpring.GetDaily();
            return JsonClassSerialize.ToJson(daybll.SubmitDailyData(jobj));
        }

        #endregion

        #region 取得我的单日日报数据
        /// <summary>
        /// 获取我的日报及当日统计（7.7+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取我的日报及当日统计")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetMyDailyReportOfOneDay(string BelratorValue)
        {
            GetMyDailyReportOfOneDay jobj = (GetMyDailyReportOfOneDay)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetMyDailyReportOfOneDay));
            BLL.Interface.Daily DaySale = BelraTorSpring.GetDaily();
            return JsonClassSerialize.ToJson(DaySale.GetMyDailyReportOfOneDay(jobj));
        }
        #endregion

        #region 获取的他人日报数据
        [WebMethod(Description = "获取的他人日报数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetOtherDailyOfOneDay(string BelratorValue)
        {
            GetOtherDailyOfOneDay jobj = (GetOtherDailyOfOneDay)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetOtherDailyOfOneDay));
            BLL.Interface.Daily DaySale = BelraTorSpring.GetDaily();
            return JsonClassSerialize.ToJson(DaySale.GetOtherDailyOfOneDay(jobj));
        }
        #endregion

        #endregion

        /// <summary>
        /// 获取单张日报数据的接口
        /// <paramref name="BelratorValue:Model.JsonClass.GetOneDailyData"/>
        /// </summary>
        /// <returns> 返回一张日报表头和表身的Json数据 </returns>
        [WebMethod(Description = "获取单张日报数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOneDailyData(string BelratorValue) {
            // Every method follows the same three steps. The request string is decoded into the
            // named model type, a new business object is created, and WebExplain's result is
            // encrypted back into a string. The cast only holds if UrlJsonStrChangeModel returns
            // an object of the type it is given.
            Model.JsonClass.GetOneDailyData objModel = (Model.JsonClass.GetOneDailyData)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetOneDailyData));
            BLL.Interface.Daily DailyBll = new BLL.Interface.Daily();

            // The response is always passed through ModelToEDUrlJsonStr. The only plain-string
            // returns in this class are the version-gate empty strings and TestServerIP.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(DailyBll, objModel));
        }

        /// <summary>
        /// 查询日报统计报表
        /// <paramref name="BelratorValue:Model.JsonClass.GetDailyReport"/>
        /// </summary>
        /// <returns> 返回Json数据 </returns>
        [WebMethod(Description = "查询日报统计报表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDailyReport(string BelratorValue) {
            // This uses the same Daily business object as GetOneDailyData and GetPersonDailyList.
            // The model type is the only thing that differs between the three calls.
            Model.JsonClass.GetDailyReport objModel = (Model.JsonClass.GetDailyReport)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetDailyReport));
            BLL.Interface.Daily DailyBll = new BLL.Interface.Daily();

            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(DailyBll, objModel));
        }

        /// <summary>
        /// 获取某人的日报数据列表
        /// <paramref name="BelratorValue:Model.JsonClass.GetPersonDailyList"/>
        /// </summary>
        /// <returns> 返回Json数据 </returns>
        [WebMethod(Description = "获取某人的日报数据列表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPersonDailyList(string BelratorValue) {
            Model.JsonClass.GetPersonDailyList objModel = (Model.JsonClass.GetPersonDailyList)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetPersonDailyList));
            BLL.Interface.Daily DailyBll = new BLL.Interface.Daily();

            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(DailyBll, objModel));
        }
    }
}
