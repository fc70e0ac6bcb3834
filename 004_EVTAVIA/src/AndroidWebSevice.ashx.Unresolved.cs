// The members of AndroidWebSevice.ashx.cs that call business methods which exist nowhere: apart, so that file can join the build.
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using BLL;
using BLL.Factory;
using System.Runtime.Serialization.Json;
using BaseHash;
using BLL.Interface;
using WlgjCommon;
using Model;
using System.Web.Script.Services;
using DBUtility;
using Newtonsoft.Json;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        [WebMethod(Description = "今日抄单汇总数据")]
        public string GetReportDaySumMary(string BelratorValue)
        {
            Model.JsonClass.ReportDaySumObject tModle = (Model.JsonClass.ReportDaySumObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.ReportDaySumObject));
            WeChatBaseBll tBll = BllFactory.CreateWeChatBaseBll();
            return GetJsonArray(tBll.GetReportDaySumMary(tModle.AA, tModle.ST, tModle.EN, tModle.UID, tModle.MK));

        }

        [WebMethod(Description = "商品档案查询"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeInfoList(string BelratorValue)
        {
            Model.JsonClass.GetPTypeInfoListObject tModle = (Model.JsonClass.GetPTypeInfoListObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetPTypeInfoListObject));
            if (tModle.appKey != 61360)
            {
                return "";
            }
            GetPtypeInfoBLL tBll = BllFactory.CreateGetPtypeInfoBLL();
            return GetJsonArray(tBll.GetPTypeInfoList(tModle.AA, tModle.BK, tModle.PageNum, tModle.PageSize, tModle.OrderBy, tModle.DirectionBy));
        }

        [WebMethod(Description = "商品单位信息查询"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeUnitList(string BelratorValue)
        {
            Model.JsonClass.GetPTypeUnitListObject tModle = (Model.JsonClass.GetPTypeUnitListObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetPTypeUnitListObject));
            if (tModle.appKey != 61360)
            {
                return "";
            }
            GetPtypeInfoBLL tBll = BllFactory.CreateGetPtypeInfoBLL();
            return GetJsonArray(tBll.GetPTypeUnitList(tModle.AA, tModle.PId, tModle.PageNum, tModle.PageSize, tModle.Direction));
        }

        [WebMethod(Description = "获取往来单位详情接口"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeDetailInfo(string BelratorValue)
        {
            Model.JsonClass.GetBTypeDetailInfoObject tModle = (Model.JsonClass.GetBTypeDetailInfoObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetBTypeDetailInfoObject));
            WeChatBaseBll tBll = BllFactory.CreateWeChatBaseBll();
            return GetJsonArray(tBll.GetBTypeDetailInfo(tModle.AA, tModle.BT, tModle.PageNum, tModle.PageSize, tModle.UID));

        }

        [WebMethod(Description = "提交费用申请单（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitMoneyBill(string BelratorValue)
        {
            Model.JsonClass.SubmitMoneyBillModel tModle = (Model.JsonClass.SubmitMoneyBillModel)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.SubmitMoneyBillModel));
            if (string.IsNullOrEmpty(tModle.appKey))
            {
                BLL.Interface.SubmitBill tBll2 = BllFactory.CreateSubmitBillBLL();
                tBll2.SubmitBill(tModle.AA, tModle.UID, tModle.appKey, "63405", tModle.Credential);
            }
            BLL.Interface.MoneyBill tBll = BllFactory.CreateMoneyBillBLL();
            return GetJsonArray(tBll.GetHandleResult(tModle));
        }
    }
}
