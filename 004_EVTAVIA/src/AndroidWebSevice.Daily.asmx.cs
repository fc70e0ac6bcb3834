using System;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Model.JsonClass;
using WlgjCommon.Common;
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

        /// <summary>
        /// 添加计划
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "添加计划"), System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string AddDaily(String BelratorValue)
        {
            Model.JsonClass.AddDailyRootObject entity = JsonConvert.DeserializeObject<Model.JsonClass.AddDailyRootObject>(BelratorValue);
            global::DBUtility.DbHelperSQL dbHelperSQL = new global::DBUtility.DbHelperSQL();
            BLL.Interface.Daily theBLL = new BLL.Interface.Daily();
            Model.Daily tmpEntity = new Model.Daily();
            tmpEntity.CompId = entity.CompID;//公司编号
            tmpEntity.ContactIDs = entity.ContactIDs;//往来单位ID
            tmpEntity.Content = entity.Content;//日报内容
            tmpEntity.EId = entity.EID; //员工ID
            tmpEntity.Photo = entity.Photo;//附图
            tmpEntity.Types = entity.Type;//1、外出（签到） 2、批准 3、签到
            tmpEntity.WorkStatus = entity.WorkStatus;//工作状态
            tmpEntity.Longitude = entity.Longitude;//签到经度
            tmpEntity.Latitude = entity.Latitude;//签到纬度
            tmpEntity.Destination = entity.Destination;//签到地点

            tmpEntity.BillId = DateTime.Now.ToString(ConstUtil.ORDERNUMBER31);//报告编号自动生成

            tmpEntity.DailyDate = entity.DailyDate;
            if (GetDataType.CheckID(entity.EID.ToString(), entity.CompID))
            {
                return JsonConvert.SerializeObject(WlgjCommon.Common.ConstUtil.DBERROR);
            }

            //日报保存的返回值，修改了之后返回相对应的数字
            return (theBLL.Add(entity.CompID, tmpEntity) > 0) ? ConstUtil.SENDCODE : WlgjCommon.Common.ConstUtil.DBERROR;
        }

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
    }
}
