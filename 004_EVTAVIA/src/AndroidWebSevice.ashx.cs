/*
 * Exposes ASMX web methods for mobile and script callers. Each method takes one JSON string,
 * BelratorValue, turns it into a request model, passes the model or some of its fields to a
 * business-layer object, and returns that object's result through GetJsonArray. Some methods first
 * compare appKey with the fixed value 61360 and return an empty string when it differs. No fields
 * are kept between calls. Most methods get their business object from BllFactory, but
 * UploadUserPortrayal calls a static method and GetBTypeARAPTotalBalance constructs GetStockReport
 * directly.
 */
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
        /// <summary>
        /// Forwards AA, ST, EN, UID and MK from ReportDaySumObject to
        /// WeChatBaseBll.GetReportDaySumMary. There is no appKey check, so any request that
        /// deserializes reaches the business layer.
        /// </summary>
        [WebMethod(Description = "今日抄单汇总数据")]
        public string GetReportDaySumMary(string BelratorValue)
        {
            // JsonAnalyzeHelper.GetJsonObject is given the target type and its result is cast back
            // to that type; most methods below use this same pattern.
            Model.JsonClass.ReportDaySumObject tModle = (Model.JsonClass.ReportDaySumObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.ReportDaySumObject));
            WeChatBaseBll tBll = BllFactory.CreateWeChatBaseBll();
            return GetJsonArray(tBll.GetReportDaySumMary(tModle.AA, tModle.ST, tModle.EN, tModle.UID, tModle.MK));

        }
        [WebMethod(Description = "商品档案查询"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeInfoList(string BelratorValue)
        {
            Model.JsonClass.GetPTypeInfoListObject tModle = (Model.JsonClass.GetPTypeInfoListObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetPTypeInfoListObject));
            // The request is served only when appKey equals 61360. Any other value returns an
            // empty string instead of a JSON result, so callers must read "" as a refusal, not as
            // an empty list.
            if (tModle.appKey != 61360)
            {
                return "";
            }
            GetPtypeInfoBLL tBll = BllFactory.CreateGetPtypeInfoBLL();
            // PageNum, PageSize, OrderBy and DirectionBy pass through unchanged, so any range or
            // paging limits are applied inside GetPTypeInfoList, not here.
            return GetJsonArray(tBll.GetPTypeInfoList(tModle.AA, tModle.BK, tModle.PageNum, tModle.PageSize, tModle.OrderBy, tModle.DirectionBy));
        }
        [WebMethod(Description = "商品单位信息查询"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeUnitList(string BelratorValue)
        {
            Model.JsonClass.GetPTypeUnitListObject tModle = (Model.JsonClass.GetPTypeUnitListObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetPTypeUnitListObject));
            // Uses the same appKey gate as GetPTypeInfoList, so a mismatch again yields "".
            if (tModle.appKey != 61360)
            {
                return "";
            }
            GetPtypeInfoBLL tBll = BllFactory.CreateGetPtypeInfoBLL();
            // PId, the paging values and Direction go straight to GetPTypeUnitList on the same
            // GetPtypeInfoBLL type used for product queries.
            return GetJsonArray(tBll.GetPTypeUnitList(tModle.AA, tModle.PId, tModle.PageNum, tModle.PageSize, tModle.Direction));
        }
        [WebMethod(Description = "微信推送报表"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetReportFormPush(string BelratorValue)
        {
            Model.JsonClass.GetReportFormPushObject tModle = (Model.JsonClass.GetReportFormPushObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetReportFormPushObject));
            // Uses the same appKey gate, checked before the business object is created.
            if (tModle.appKey != 61360)
            {
                return "";
            }
            GetPtypeInfoBLL tBll = BllFactory.CreateGetPtypeInfoBLL();
            // eId and pushCycle are the only arguments besides AA.
            return GetJsonArray(tBll.GetReportFormPush(tModle.AA, tModle.eId, tModle.pushCycle));

        }
        [WebMethod(Description = "获取往来单位详情接口"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeDetailInfo(string BelratorValue)
        {
            // Unlike the product queries, this lookup has no appKey gate. It passes BT, the paging
            // values and UID to WeChatBaseBll.
            Model.JsonClass.GetBTypeDetailInfoObject tModle = (Model.JsonClass.GetBTypeDetailInfoObject)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetBTypeDetailInfoObject));
            WeChatBaseBll tBll = BllFactory.CreateWeChatBaseBll();
            return GetJsonArray(tBll.GetBTypeDetailInfo(tModle.AA, tModle.BT, tModle.PageNum, tModle.PageSize, tModle.UID));

        }

        [WebMethod(Description = "获取商品详情接口"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetPTypeDetailInfo(string BelratorValue)
        {
            // Deserializes with Newtonsoft JsonConvert instead of JsonAnalyzeHelper and passes the
            // whole model to the business layer rather than individual fields.
            Model.JsonClass.GetPTypeDetailInfoObject tModle = JsonConvert.DeserializeObject<Model.JsonClass.GetPTypeDetailInfoObject>(BelratorValue);
            WeChatBaseBll tBll = BllFactory.CreateWeChatBaseBll();
            return GetJsonArray(tBll.GetPTypeDetailInfo(tModle));
        }

        /// <summary>
        /// Client Portrait 7.5
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "75 Client Portrait"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string UploadUserPortrayal(string BelratorValue)
        {
            // Also deserialized with JsonConvert. The upload is a static call on
            // UserPortrayalFilterReport.
            var tModle = JsonConvert.DeserializeObject<Model.JsonClass.UploadUserPortrayalObject>(BelratorValue);
            BLL.Interface.UserPortrayalFilterReport.UploadUserPortrayal(tModle);
            // The return value is an empty string whatever the upload does, so callers get no
            // result data from this method.
            return "";
        }

        [WebMethod(Description = "业务员回款统计报表"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetEmpSaleCollectionReport(string BelratorValue)
        {
            Model.JsonClass.EmpSaleCollectionReportModel tModle = (Model.JsonClass.EmpSaleCollectionReportModel)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.EmpSaleCollectionReportModel));
            // Uses the same appKey gate; a mismatch returns "" before the business object is
            // created.
            if (tModle.appKey != 61360)
            {
                return "";
            }

            BLL.Interface.GetEmpSaleCollectionReport tBll = BllFactory.CreateGetEmpSaleCollectionReport();
            // The whole model goes to GetList, so the report's filters are read inside the
            // business layer.
            return GetJsonArray(tBll.GetList(tModle));
        }

        [WebMethod(Description = "提交费用申请单（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitMoneyBill(string BelratorValue)
        {
            Model.JsonClass.SubmitMoneyBillModel tModle = (Model.JsonClass.SubmitMoneyBillModel)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.SubmitMoneyBillModel));
            // Here appKey is tested only for being non-empty, not compared with 61360. When it is
            // present, SubmitBill runs first with AA, UID, appKey, the fixed code "63405" and
            // Credential, and its return value is not used. A null or "" appKey skips that step.
            if (!string.IsNullOrEmpty(tModle.appKey))
            {
                BLL.Interface.SubmitBill tBll2 = BllFactory.CreateSubmitBillBLL();
                tBll2.SubmitBill(tModle.AA, tModle.UID, tModle.appKey, "63405", tModle.Credential);
            }
            BLL.Interface.MoneyBill tBll = BllFactory.CreateMoneyBillBLL();
            // GetHandleResult supplies the reply in both cases, whether or not SubmitBill ran.
            return GetJsonArray(tBll.GetHandleResult(tModle));
        }

        [WebMethod(Description = "获取费用申请单列表（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetMoneyBillList(string BelratorValue)
        {
            Model.JsonClass.GetMoneyBillListModel tModle = (Model.JsonClass.GetMoneyBillListModel)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetMoneyBillListModel));
            // Has no appKey gate; all list filtering is left to MoneyBill.GetMoneyBillList.
            BLL.Interface.MoneyBill tBll = BllFactory.CreateMoneyBillBLL();
            return GetJsonArray(tBll.GetMoneyBillList(tModle));
        }

        [WebMethod(Description = "获取费用申请单图片列表（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetMoneyBillImage(string BelratorValue)
        {
            // Image list, audit detail and repeal submission share this request type, so changing
            // a field of GetMbImage_GetMbAuditDetail_SubmitRepealMb affects all three methods.
            Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb tModle = (Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb));
            BLL.Interface.MoneyBill tBll = BllFactory.CreateMoneyBillBLL();
            return GetJsonArray(tBll.GetMoneyBillImage(tModle));
        }

        [WebMethod(Description = "获取费用申请单审核明细（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetMoneyBillAuditDetail(string BelratorValue)
        {
            Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb tModle = (Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb));
            BLL.Interface.MoneyBill tBll = BllFactory.CreateMoneyBillBLL();
            // Reads audit detail from the same MoneyBill business type used for submitting and
            // listing bills.
            return GetJsonArray(tBll.GetMoneyBillAuditDetail(tModle));
        }

        [WebMethod(Description = "提交撤销费用申请单（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitRepealMoneyBill(string BelratorValue)
        {
            Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb tModle = (Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetMbImage_GetMbAuditDetail_SubmitRepealMb));
            BLL.Interface.MoneyBill tBll = BllFactory.CreateMoneyBillBLL();
            // Repeal is handled on the same request model as the two read methods above.
            return GetJsonArray(tBll.SubmitRepealMoneyBill(tModle));
        }
        [WebMethod(Description = "提交审核费用申请单（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitAuditMoneyBill(string BelratorValue)
        {
            Model.JsonClass.SubmitAuditMoneyBillModel tModle = (Model.JsonClass.SubmitAuditMoneyBillModel)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.SubmitAuditMoneyBillModel));
            BLL.Interface.MoneyBill tBll = BllFactory.CreateMoneyBillBLL();
            // Audit submission has its own model, SubmitAuditMoneyBillModel, unlike repeal.
            return GetJsonArray(tBll.SubmitAuditMoneyBill(tModle));
        }

        /// <summary>
        /// 红冲，冲正单据 7.2
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "单据红冲功能接口（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GraspBillRedAccount(string BelratorValue)
        {
            var tModle = (Model.JsonClass.GraspBillRedAccountModel)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GraspBillRedAccountModel));
            var tBll = BllFactory.CreateGraspBillRedAccount();
            // BillRedAccountMath does the whole operation on the deserialized model. The result is
            // only held in a local before it is passed to GetJsonArray.
            var result = tBll.BillRedAccountMath(tModle);
            return GetJsonArray(result);
        }

        [WebMethod(Description = "订单调用的订单列表接口（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOrderCallList(string BelratorValue)
        {
            Model.JsonClass.OrderCallList tModle = (Model.JsonClass.OrderCallList)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.OrderCallList));
            // The order list is served by GetBusinessInReport, while the matching detail method
            // below uses GetBusinessBillReport, so the two halves of order calling sit in
            // different business types.
            BLL.Interface.GetBusinessInReport tBll = BllFactory.CreateGetBusinessInReport();
            return GetJsonArray(tBll.GetOrderCallListData(tModle));
        }

        [WebMethod(Description = "订单调用的明细接口（7.3）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOrderCallBodyList(string BelratorValue)
        {
            Model.JsonClass.GetOrderCallBodyList tModle = (Model.JsonClass.GetOrderCallBodyList)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.GetOrderCallBodyList));
            BLL.Interface.GetBusinessBillReport tBll = BllFactory.CreateGetBusinessBillReport();
            // The whole GetOrderCallBodyList model is passed on, and the rows are chosen inside
            // the business layer.
            return GetJsonArray(tBll.GetOrderCallBodyList(tModle));
        }

        [WebMethod(Description = "客户在线应收应付获取接口（7.2）"), ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeARAPTotalBalance(string BelratorValue)
        {
            Model.JsonClass.BTypeARAPTotalBalance tModle = (Model.JsonClass.BTypeARAPTotalBalance)JsonAnalyzeHelper.GetJsonObject(BelratorValue, typeof(Model.JsonClass.BTypeARAPTotalBalance));

            // This is the only method here that builds its business object with new instead of
            // BllFactory. It passes AA, BK, UID and the ST and EN range to
            // GetBTypeARAPTotalBalance.
            return GetJsonArray(new BLL.Interface.GetStockReport().GetBTypeARAPTotalBalance(tModle.AA, tModle.BK, tModle.UID, tModle.ST, tModle.EN));
        }
    }


}
