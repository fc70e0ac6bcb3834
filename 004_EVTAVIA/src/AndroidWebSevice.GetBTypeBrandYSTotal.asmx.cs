/*
 * Exposes ASMX web methods that each take one JSON string argument and return JSON text. Each
 * method follows the same path: Json.NET turns the argument into a request model, an optional
 * token check runs, a business-layer object is created for that call, and its result is serialized
 * back to a string. The customer brand prepayment and receivable reports, the owner summary report
 * and the bill-code lookup are gated by RightManagement.ValidateCompanyUser. The inspection-fill,
 * stock, serial, auto-code, waiting-settlement and order-statistics methods pass the model
 * straight to their business class. The methods here use only local variables, so they may be
 * called in any order.
 */
using BLL.Interface;
using Model;
using Model.JsonClass;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;
using Newtonsoft.Json;
using WlgjCommon;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 客户预付款查询单
        #region 客户品牌预收余额(7.2)
        /// <summary>
        /// 客户品牌预收余额接口（7.2）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户品牌预收余额接口（7.2）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeBrandYSTotal(string BelratorValue)
        {
            // The raw argument is parsed as a BTypeBrandYSTotal. Malformed JSON makes Json.NET
            // throw, and nothing here catches it, so the exception reaches the ASMX runtime. A
            // literal JSON null yields a null model, and the tokenID read that follows then
            // throws.
            BTypeBrandYSTotal jsonModel = (BTypeBrandYSTotal)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BTypeBrandYSTotal));
            // A true result from ValidateCompanyUser is the rejecting case here: it returns
            // NoLogin and the report is never queried. Only a false result lets the request
            // through to BTypeBrand.
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID,jsonModel.userCode))
            {
                // NoLogin is returned as-is and is not passed through SerializeObject, unlike the
                // success branch.
                return ReturnValue.NoLogin;
            }
            else
            {
                // A new BTypeBrand is built for this call alone. Its result is serialized by
                // Json.NET with default settings, so the client receives JSON text inside the
                // string result.
                return Newtonsoft.Json.JsonConvert.SerializeObject(new BTypeBrand().GetBTypeBrandYSTotal(jsonModel));
            }
        }
        #endregion
        #region 客户品牌汇总预收报表(7.2)
        /// <summary>
        /// 客户品牌汇总预收报表接口（7.2）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户品牌汇总预收报表接口（7.2）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeBrandYSArApSumTotal(string BelratorValue)
        {
            // The BTypeBrandYSArApSumTotal request shape also drives the prepayment report and
            // both receivable report endpoints below. Only the BTypeBrand method that consumes it
            // differs.
            BTypeBrandYSArApSumTotal jsonModel = (BTypeBrandYSArApSumTotal)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BTypeBrandYSArApSumTotal));
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                return ReturnValue.NoLogin;
            }
            else
            {
                // Runs only after the token check above lets the request pass. The summed
                // prepayment result goes back as serialized JSON.
                return Newtonsoft.Json.JsonConvert.SerializeObject(new BTypeBrand().GetBTypeBrandYSArApSumTotal(jsonModel));
            }
        }
        #endregion
        #region 客户品牌预收报表(7.2)
        /// <summary>
        /// 客户品牌预收报表接口（7.2）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户品牌预收报表接口（7.2）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeBrandYSArApTotal(string BelratorValue)
        {
            // Reuses the summary request model rather than a dedicated type, so a member added to
            // BTypeBrandYSArApSumTotal affects four endpoints at once.
            BTypeBrandYSArApSumTotal jsonModel = (BTypeBrandYSArApSumTotal)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BTypeBrandYSArApSumTotal));
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                return ReturnValue.NoLogin;
            }
            else
            {
                // Uses the same gate and serialization as the summary endpoint; only the
                // BTypeBrand method that is called changes.
                return Newtonsoft.Json.JsonConvert.SerializeObject(new BTypeBrand().GetBTypeBrandYSArApTotal(jsonModel));
            }
        }
        #endregion
        #region 客户品牌预收明细报表(7.2)
        /// <summary>
        /// 客户品牌预收明细报表接口（7.2）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户品牌预收明细报表接口（7.2）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeBrandYSArApTotalDetail(string BelratorValue)
        {
            // Detail endpoints take BTypeBrandYSArApTotalDetail, which is shared with the
            // receivable detail method further down. It must still carry tokenID and userCode for
            // the check that follows.
            BTypeBrandYSArApTotalDetail jsonModel = (BTypeBrandYSArApTotalDetail)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BTypeBrandYSArApTotalDetail));
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                return ReturnValue.NoLogin;
            }
            else
            {
                // Returns the prepayment detail from BTypeBrand serialized as JSON. Nothing is
                // paged or trimmed at this level.
                return Newtonsoft.Json.JsonConvert.SerializeObject(new BTypeBrand().GetBTypeBrandYSArApTotalDetail(jsonModel));
            }
        }
        #endregion
        #region 客户品牌汇总应收报表(7.2)
        /// <summary>
        /// 客户品牌汇总应收报表接口（7.2）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户品牌汇总应收报表接口（7.2）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeBrandArApSumTotal(string BelratorValue)
        {
            // The receivable summary shares its request type with the prepayment summary; the two
            // differ only in which BTypeBrand query runs.
            BTypeBrandYSArApSumTotal jsonModel = (BTypeBrandYSArApSumTotal)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BTypeBrandYSArApSumTotal));
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                return ReturnValue.NoLogin;
            }
            else
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(new BTypeBrand().GetBTypeBrandArApSumTotal(jsonModel));
            }
        }
        #endregion
        #region 客户品牌应收报表(7.2)
        /// <summary>
        /// 客户品牌应收报表接口（7.2）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户品牌应收报表接口（7.2）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeBrandArApTotal(string BelratorValue)
        {
            BTypeBrandYSArApSumTotal jsonModel = (BTypeBrandYSArApSumTotal)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BTypeBrandYSArApSumTotal));
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                return ReturnValue.NoLogin;
            }
            else
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(new BTypeBrand().GetBTypeBrandArApTotal(jsonModel));
            }
        }
        #endregion
        #region 客户品牌应收明细报表(7.2)
        /// <summary>
        /// 客户品牌应收明细报表接口（7.2）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户品牌应收明细报表接口（7.2）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeBrandArApTotalDetail(string BelratorValue)
        {
            // Parsed into the shared detail model. As in the other gated methods, a null model
            // throws before validation can answer.
            BTypeBrandYSArApTotalDetail jsonModel = (BTypeBrandYSArApTotalDetail)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BTypeBrandYSArApTotalDetail));
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                return ReturnValue.NoLogin;
            }
            // There is no else, so control reaches this point only when the check returned false,
            // which behaves the same as the else branches used above.
            return Newtonsoft.Json.JsonConvert.SerializeObject(new BTypeBrand().GetBTypeBrandArApTotalDetail(jsonModel));
        }
        #endregion
        #endregion
        #region 验货补录
        #region 获取（验货补录）单据列表(7.2+)
        /// <summary>
        /// 获取（验货补录）单据列表接口7.2+
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取（验货补录）单据列表接口7.2+")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetCheckFillBillList(string BelratorValue)
        {
            // Unlike the brand reports, this path calls no ValidateCompanyUser; the parsed model
            // is handed directly to GetBusinessInReport.
            GetCheckFillBillListObject jsonModel = (GetCheckFillBillListObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetCheckFillBillListObject));
            GetBusinessInReport BLL = new GetBusinessInReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetCheckFillBillList(jsonModel));
        }
        #endregion
        #region 获取（验货补录）单据表身明细(7.2+)
        /// <summary>
        /// 获取（验货补录）单据表身明细接口7.2+
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取（验货补录）单据表身明细接口7.2+")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetCheckFillBillDetail(string BelratorValue)
        {
            // The bill body comes from GetBusinessBillReport, a different business class from the
            // list call above. Both receive the client's JSON with no token check at this level.
            GetCheckFillBillDetailObject jsonModel = (GetCheckFillBillDetailObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetCheckFillBillDetailObject));
            GetBusinessBillReport BLL = new GetBusinessBillReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetCheckFillBillDetail(jsonModel));
        }
        #endregion
        #region 提交单据下载更新状态
        /// <summary>
        /// 提交单据下载更新状态接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交单据下载更新状态接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetCheckDownLoadState(string BelratorValue)
        {
            // Parses the download-state request. As with the other inspection-fill methods, no
            // token check runs before the business layer.
            GetCheckDownLoadStateObject jsonModel = (GetCheckDownLoadStateObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetCheckDownLoadStateObject));
            GetBusinessInReport BLL = new GetBusinessInReport();
            // The business call reports success as a bool, and that flag alone selects the reply
            // built below.
            bool isUpdate = BLL.GetCheckDownLoadState(jsonModel);
            // These defaults describe success, but both branches below overwrite them, so they
            // matter only if the branching changes.
            string result = ReturnValue.OperationSucceed;
            string errorMsg = "";
            if (isUpdate)
            {
                result = ReturnValue.OperationSucceed;
                errorMsg = "";
            }
            else
            {
                // A false flag maps to OperationFailure with FrailureyCode as the error text. No
                // other detail from the business layer reaches the client.
                result = ReturnValue.OperationFailure;
                errorMsg = ReturnValue.FrailureyCode;
            }
            // The reply is always a one-element list, so clients read index 0 for the outcome. Msg
            // stays empty in both cases; only ReturnValue and ErrorMsg vary. For example, a true
            // flag yields one entry with ReturnValue set to OperationSucceed and both Msg and
            // ErrorMsg empty.
            List<ReturnList> returnList = new List<ReturnList>();
            ReturnList pk = new ReturnList();
            pk.ReturnValue = result;
            pk.Msg = "";
            pk.ErrorMsg = errorMsg;
            returnList.Add(pk);
            // Serializing the list rather than the single entry produces a JSON array, even though
            // it holds only one element.
            return Newtonsoft.Json.JsonConvert.SerializeObject(returnList);
        }
        #endregion
        #endregion
        #region 第二个版本新增
        #region 发送自动编码
        /// <summary>
        /// 提交单据下载更新状态接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交单据下载更新状态接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBaseInfoAutoCode(string BelratorValue)
        {
            // The auto-code request is delegated to GetBaseInfoAutoCodeBLL without a token check,
            // and its result is serialized unchanged.
            GetBaseInfoAutoCodeObject jsonModel = (GetBaseInfoAutoCodeObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetBaseInfoAutoCodeObject));
            GetBaseInfoAutoCodeBLL BLL = new GetBaseInfoAutoCodeBLL();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetBaseInfoAutoCode(jsonModel));
        }
        #endregion
        #region 获取库存报表
        /// <summary>
        /// 获取库存报表(7.3+)
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取商品库存货位分布接口（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockCargoAreaReport(string BelratorValue)
        {
            // Cargo-area stock distribution query. A GetStockReport is created per request. The
            // same class serves the cargo product and inventory warning reports below, each with
            // its own request model.
            GetStockCargoAreaReportObject jsonModel = (GetStockCargoAreaReportObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetStockCargoAreaReportObject));
            GetStockReport BLL = new GetStockReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetStockCargoAreaReport(jsonModel));
        }
        /// <summary>
        /// 获取货位商品报表接口（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取货位商品报表接口（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetCargoPTypeReport(string BelratorValue)
        {
            // Uses its own GetCargoPTypeReportObject model with the same GetStockReport class.
            // With Json.NET's default settings, JSON members that do not match the model are
            // ignored rather than rejected.
            GetCargoPTypeReportObject jsonModel = (GetCargoPTypeReportObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetCargoPTypeReportObject));
            GetStockReport BLL = new GetStockReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetCargoPTypeReport(jsonModel));
        }
        #endregion
        #region 开单录入序列号校验接口
        /// <summary>
        /// 开单录入序列号校验接口（7.5+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "开单录入序列号校验接口（7.5+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string BillBodyPTypeCheckSerial(string BelratorValue)
        {
            // Serial-number checking for bill lines goes to GetSerialTrack. Its verdict is
            // serialized directly, without the wrapper list that the download-state reply uses.
            BillBodyPTypeCheckSerialObject jsonModel = (BillBodyPTypeCheckSerialObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(BillBodyPTypeCheckSerialObject));
            GetSerialTrack BLL = new GetSerialTrack();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.BillBodyPTypeCheckSerial(jsonModel));
        }
        #endregion
        #region 获取库存预警报表接口（7.3+）
        /// <summary>
        /// 获取库存预警报表接口（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取库存预警报表接口（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetInventoryWarnReport(string BelratorValue)
        {
            // The stock warning report is handled by the same GetStockReport class as the stock
            // queries above and is likewise not gated by ValidateCompanyUser.
            GetInventoryWarnReportObject jsonModel = (GetInventoryWarnReportObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetInventoryWarnReportObject));
            GetStockReport BLL = new GetStockReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetInventoryWarnReport(jsonModel));
        }
        #endregion
        #region 获取物联通单据编号

        #region 获取物联通单据编号
        /// <summary>
        /// 获取物联通单据编号接口
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取物联通单据编号接口")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBillCode(string BelratorValue)
        {
            // The generic DeserializeObject<T> overload is used here instead of the cast form.
            // Both yield the same typed model, or null for a JSON null.
            GetBillCodeModel jsonModel = Newtonsoft.Json.JsonConvert.DeserializeObject<GetBillCodeModel>(BelratorValue);
            // A true result again means the request is turned away, but this method signals it
            // differently from the report endpoints.
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                // Here the rejection is OperationFailure run through SerializeObject. The client
                // gets it as a quoted JSON string, not the raw NoLogin text that the other gated
                // methods return.
                return Newtonsoft.Json.JsonConvert.SerializeObject(ReturnValue.OperationFailure);
            }
            else
            {
                // Bill codes come from BillPosting, which is reached only after the check returned
                // false.
                BillPosting BLL = new BillPosting();
                return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetBillCode(jsonModel));
            }
        }
        #endregion

        #endregion

        #region 获取往来单位等待结算单据List
        #region 获取往来单位等待结算单据List
        /// <summary>
        /// 获取往来单位等待结算单据List（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取往来单位等待结算单据List（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeWaitBillGatherList(string BelratorValue)
        {
            // The waiting-settlement list comes from Belrator_BTypeNoteBLL with no token check at
            // this level; the model is forwarded as parsed.
            GetBTypeWaitBillGatherListModel jsonModel = (GetBTypeWaitBillGatherListModel)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetBTypeWaitBillGatherListModel));
            Belrator_BTypeNoteBLL BLL = new Belrator_BTypeNoteBLL();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetBTypeWaitBillGatherList(jsonModel));
        }
        #endregion

        #endregion
        #region 获取最上级（老板汇总）门店报表接口
        #region 获取最上级（老板汇总）门店报表接口
        /// <summary>
        /// 获取最上级（老板汇总）门店报表接口（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod()]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOneReport(string BelratorValue)
        {
            // The owner summary request uses GetBossOneReport and is gated like the brand reports,
            // returning raw NoLogin on a true check result. Its WebMethod has no Description, so
            // the service help page shows no text for it.
            GetBossOneReport jsonModel = (GetBossOneReport)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetBossOneReport));
            if (RightManagement.ValidateCompanyUser(jsonModel.tokenID, jsonModel.userCode))
            {
                return ReturnValue.NoLogin;
            }
            else
            {
                // The business method is named GetBTypeWaitBillGatherList, but it is called on
                // GetOneBossReport, not on the settlement class used above. Its result becomes the
                // report body.
                GetOneBossReport BLL = new GetOneBossReport();
                return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetBTypeWaitBillGatherList(jsonModel));
            }
        }
        #endregion

        #endregion
        #region 订货统计报表
        #region 单位订货统计接口（7.3+）

        /// <summary>
        /// 单位订货报表（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "单位订货报表（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOrderReportOfBType(string BelratorValue)
        {
            // The three order-statistics endpoints, by unit, product and staff, all go through
            // GetBusinessInReport. Each has its own request model and no token check here.
            GetOrderReportOfBTypeObject jsonModel = (GetOrderReportOfBTypeObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetOrderReportOfBTypeObject));
            GetBusinessInReport BLL = new GetBusinessInReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetOrderReportOfBType(jsonModel));
        }
        #endregion
        #region 商品订货统计接口（7.3+）

        /// <summary>
        /// 商品订货报表（7.3+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "商品订货报表（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOrderReportOfPType(string BelratorValue)
        {
            // Product order statistics follow the same pattern as the unit version and differ only
            // in the model type and the business method.
            GetOrderReportOfPTypeObject jsonModel = (GetOrderReportOfPTypeObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetOrderReportOfPTypeObject));
            GetBusinessInReport BLL = new GetBusinessInReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetOrderReportOfPType(jsonModel));
        }
        #endregion
        #region 职员订货统计接口（7.3+）

        /// <summary>
        /// 职员订货报表（7.3+）
        /// </summary>
        [WebMethod(Description = "职员订货报表（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOrderReportOfEType(string BelratorValue)
        {
            // Staff order statistics complete the group. As with the other two, an exception from
            // parsing or from the business call is not caught here and reaches the web service
            // runtime.
            GetOrderReportOfETypeObject jsonModel = (GetOrderReportOfETypeObject)Newtonsoft.Json.JsonConvert.DeserializeObject(BelratorValue, typeof(GetOrderReportOfETypeObject));
            GetBusinessInReport BLL = new GetBusinessInReport();
            return Newtonsoft.Json.JsonConvert.SerializeObject(BLL.GetOrderReportOfEType(jsonModel));
        }
        #endregion


        #endregion
        #endregion
    }
}
