/*
 * Exposes ASMX web methods that all follow one pattern: each takes a single string, BelratorValue,
 * turns it into a request model of a type fixed per method, creates a business object, and hands
 * both to WlgjCommon.WebContans.WebExplain. WebExplain's result is then passed through
 * WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr before it is returned. Several methods share one
 * business class and differ only in the model type they pass, so that pairing decides which work
 * runs. Four methods first check the database version looked up from the model's UserCode, and
 * return an empty, unencoded string when it does not match. TestServerIP takes no input and
 * returns a constant. Models and business objects are created inside each call, and none of these
 * methods reads or writes a field.
 */
using Model;
using System.Web;
using BLL.Interface;
using Model.JsonClass;
using System.Web.Http.Results;
using Microsoft.SqlServer.Server;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Web.Script.Serialization;
using System.Diagnostics.Eventing.Reader;
using WlgjCommon;
using System.Drawing.Imaging;
using System.Web.Http;
using System.Web.Services;

namespace EVTAVIA {
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService {
        /// <summary> 
        /// 获取单张日报数据的接口
        /// <paramref name="BelratorValue:Model.JsonClass.GetOneDailyData"/>
        /// </summary>
        /// <returns> 返回一张日报表头和表身的Json数据 </returns>
        [WebMethod(Description = "获取单张日报数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetOneDailyData(string BelratorValue) {
            // The target Type handed to UrlJsonStrChangeModel and the cast must name the same
            // class. If the returned object is of an unrelated type, the cast throws
            // InvalidCastException. A null result passes the cast and reaches WebExplain as null.
            Model.JsonClass.GetOneDailyData objModel = (Model.JsonClass.GetOneDailyData)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetOneDailyData));
            // Daily is the business object for all three daily-report methods. WebExplain sees the
            // same Daily type each time, and only the model type changes.
            BLL.Interface.Daily DailyBll = new BLL.Interface.Daily();

            // WebExplain takes the business object first and the model second. Its output is never
            // returned directly but always wrapped by ModelToEDUrlJsonStr.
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
            // Same decoding step as GetOneDailyData, with GetDailyReport as the target type. This
            // type is what tells this call apart when it reaches WebExplain with a Daily object.
            Model.JsonClass.GetDailyReport objModel = (Model.JsonClass.GetDailyReport)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetDailyReport));
            // A new Daily instance is built here instead of reusing one, so nothing carries over
            // from an earlier daily call.
            BLL.Interface.Daily DailyBll = new BLL.Interface.Daily();

            // The report result takes the same return path. This method does not inspect
            // WebExplain's output before encoding it.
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
            // Decodes into GetPersonDailyList. Changing only the Type argument or only the cast to
            // an unrelated class makes the cast fail at run time.
            Model.JsonClass.GetPersonDailyList objModel = (Model.JsonClass.GetPersonDailyList)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetPersonDailyList));
            // This is the third caller that pairs Daily with a model. Any change to how WebExplain
            // treats Daily affects GetOneDailyData, GetDailyReport and this list call together.
            BLL.Interface.Daily DailyBll = new BLL.Interface.Daily();

            // This method adds no handling of its own for an empty list. Whatever WebExplain
            // returns is encoded and sent back.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(DailyBll, objModel));
        }

        /// <summary>
        /// 加载车销收付款单结算单据
        /// <paramref name="BelratorValue:Model.JsonClass.GetBillGatherData"/>
        /// </summary>
        /// <returns> 返回Json数据 </returns>
        [WebMethod(Description = "获取收付款单结算单据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBillGatherData(string BelratorValue) {
            // The request model is GetBillGatherData and the business object is
            // Belrator_BTypeNoteBLL. The two names differ, so renaming one does not imply renaming
            // the other.
            Model.JsonClass.GetBillGatherData objModel = (Model.JsonClass.GetBillGatherData)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetBillGatherData));
            // A fresh Belrator_BTypeNoteBLL is made for every request, and no other method here
            // uses this class.
            BLL.Interface.Belrator_BTypeNoteBLL objBll = new BLL.Interface.Belrator_BTypeNoteBLL();

            // The settlement bill data from WebExplain is encoded before returning, as in the
            // other methods that decode a request.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 报表：获取辉煌月结期间接口（7.7+）
        /// <paramref name="BelratorValue:Model.JsonClass.GetGraspHHMonthPeriod"/>
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "报表：获取辉煌月结期间接口（7.7+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetGraspHHMonthPeriod(string BelratorValue) {
            // Decodes into GetGraspHHMonthPeriod. Unlike the day-sale reports, no DataBaseVersion
            // check runs before the business call.
            Model.JsonClass.GetGraspHHMonthPeriod objModel = (Model.JsonClass.GetGraspHHMonthPeriod)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetGraspHHMonthPeriod));
            // GetGraspHHMonthPeriodBLL is used only by this method.
            BLL.Interface.GetGraspHHMonthPeriodBLL objBll = new BLL.Interface.GetGraspHHMonthPeriodBLL();

            // The month-period result returns through the same ModelToEDUrlJsonStr step.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 获取支付二维码 GetGraspPayQrCode
        /// 格式：json
        /// <paramref name="BelratorValue:Model.JsonClass.GetGraspPayQrCode"/>
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetGraspPayQrCode(string BelratorValue) {
            // The QR-code, pay-status and scan-pay calls all share Belrator_GraspPayAccount. Only
            // the request model type separates them.
            Model.JsonClass.GetGraspPayQrCode objModel = (Model.JsonClass.GetGraspPayQrCode)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetGraspPayQrCode));
            // Built fresh for the QR-code request and given to WebExplain together with the
            // GetGraspPayQrCode model.
            BLL.Interface.Belrator_GraspPayAccount objBll = new BLL.Interface.Belrator_GraspPayAccount();

            // The QR-code data produced by WebExplain reaches the caller only after
            // ModelToEDUrlJsonStr.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 获取二维码支付状态 GetGraspPayQrCodePayStatus
        /// 格式：json
        /// <paramref name="BelratorValue: Model.JsonClass.GetGraspPayQrCodePayStatus"/>
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetGraspPayQrCodePayStatus(string BelratorValue) {
            // A new Belrator_GraspPayAccount is created for each call; this class keeps no
            // instance between requests.
            Model.JsonClass.GetGraspPayQrCodePayStatus objModel = (Model.JsonClass.GetGraspPayQrCodePayStatus)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetGraspPayQrCodePayStatus));
            BLL.Interface.Belrator_GraspPayAccount objBll = new BLL.Interface.Belrator_GraspPayAccount();

            // Each status poll repeats the full sequence of decode, construct, WebExplain and
            // encode, with no caching between polls in this method.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 扫一扫支付
        /// SubmitGraspPayScan
        /// 格式：json
        /// <paramref name="BelratorValue:Model.JsonClass.SubmitGraspPayScan"/>
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitGraspPayScan(string BelratorValue)
        {
            // Decodes into SubmitGraspPayScan, the third request type routed to
            // Belrator_GraspPayAccount.
            Model.JsonClass.SubmitGraspPayScan objModel = (Model.JsonClass.SubmitGraspPayScan)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.SubmitGraspPayScan));
            // A new instance is made for each scan submission, so two submissions never share a
            // business object here.
            BLL.Interface.Belrator_GraspPayAccount objBll = new BLL.Interface.Belrator_GraspPayAccount();

            // The scan-pay outcome is returned only in the form produced by ModelToEDUrlJsonStr.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 订单查询，列表形式
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.GetManufactureBillQueryOfBillList </param>
        /// <returns>json</returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetManufactureBillQueryOfBillList(string BelratorValue) {
            // The list, head and body order queries share one business class. They differ only in
            // the model type decoded here.
            Model.JsonClass.GetManufactureBillQueryOfBillList objModel = (Model.JsonClass.GetManufactureBillQueryOfBillList)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetManufactureBillQueryOfBillList));
            // ManufactureBillQueryBLL serves five methods: the three order queries and the pick
            // and completion submissions.
            BLL.Interface.ManufactureBillQueryBLL objBll = new BLL.Interface.ManufactureBillQueryBLL();

            // The list result is encoded like every other WebExplain result in this class.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 订单查询，摘要形式
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.GetManufactureBillQueryOfBillHead </param>
        /// <returns>json</returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetManufactureBillQueryOfBillHead(string BelratorValue)
        {
            // The summary query decodes into GetManufactureBillQueryOfBillHead, the type that
            // separates it from the list and body queries.
            Model.JsonClass.GetManufactureBillQueryOfBillHead objModel = (Model.JsonClass.GetManufactureBillQueryOfBillHead)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetManufactureBillQueryOfBillHead));
            // Same business class as the list query, constructed anew for this call.
            BLL.Interface.ManufactureBillQueryBLL objBll = new BLL.Interface.ManufactureBillQueryBLL();

            // The head data returns through the same encoding step.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 订单查询，明细
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.GetManufactureBillQueryOfBillBody </param>
        /// <returns>json</returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetManufactureBillQueryOfBillBody(string BelratorValue)
        {
            // The detail query decodes into GetManufactureBillQueryOfBillBody.
            Model.JsonClass.GetManufactureBillQueryOfBillBody objModel = (Model.JsonClass.GetManufactureBillQueryOfBillBody)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetManufactureBillQueryOfBillBody));
            // A third ManufactureBillQueryBLL instance is created per request, shared with the
            // other order queries only by type.
            BLL.Interface.ManufactureBillQueryBLL objBll = new BLL.Interface.ManufactureBillQueryBLL();

            // The body rows come back through WebExplain and ModelToEDUrlJsonStr unchanged by this
            // method.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 屠宰生鲜提交捡货数据进行记账
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.SubmitPickBillData </param>
        /// <returns>json</returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitPickBillData(string BelratorValue)
        {
            // The pick submission posts data rather than querying, yet goes to the same
            // ManufactureBillQueryBLL as the order queries. Only SubmitPickBillData separates it.
            Model.JsonClass.SubmitPickBillData objModel = (Model.JsonClass.SubmitPickBillData)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.SubmitPickBillData));
            // Constructed per call, so each posting starts with a new business object.
            BLL.Interface.ManufactureBillQueryBLL objBll = new BLL.Interface.ManufactureBillQueryBLL();

            // The posting result is encoded and returned. This method does not inspect it for
            // success or failure.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 屠宰生鲜提交拆卸完成数据进行记账
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.SubmitCompletionBillData </param>
        /// <returns>json</returns>
        [WebMethod(Description = "*************")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitCompletionBillData(string BelratorValue)
        {
            // Decodes into SubmitCompletionBillData, the second write request handled by
            // ManufactureBillQueryBLL.
            Model.JsonClass.SubmitCompletionBillData objModel = (Model.JsonClass.SubmitCompletionBillData)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.SubmitCompletionBillData));
            // A new business object is made for each completion posting.
            BLL.Interface.ManufactureBillQueryBLL objBll = new BLL.Interface.ManufactureBillQueryBLL();

            // The completion result returns through the shared encoding step.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 报表：获取客户当日结算统计表（7.7+）
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.GetBTypeDaySaleModel </param>
        /// <returns></returns>
        [WebMethod(Description = "报表：获取客户当日结算统计表（7.7+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeDaySaleSumReport(string BelratorValue)
        {
            // The model must be decoded before the version check because the check reads
            // objModel.UserCode. A null model throws NullReferenceException here instead of
            // returning.
            Model.JsonClass.GetBTypeDaySaleModel objModel = (Model.JsonClass.GetBTypeDaySaleModel)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetBTypeDaySaleModel));
            // The request passes when the version looked up for UserCode equals v820; otherwise
            // control falls to the v730 test. For example, a UserCode whose version matches v730
            // fails here, passes the inner test, and goes on to GetDaySaleList.
            if (!(DataBaseVersion.DbVersionEquals(objModel.UserCode.ToString(), DataBaseVersion.v820)))
            {
                // Reached only when v820 did not match. If v730 does not match either, the method
                // returns an empty string at once, skipping the business object and
                // ModelToEDUrlJsonStr.
                if (!(DataBaseVersion.DbVersionEquals(objModel.UserCode.ToString(), DataBaseVersion.v730))) { return ""; }
            }

            // Created only after the version gate has passed, so a rejected request builds no
            // business object.
            BLL.Interface.GetDaySaleList objBll = new BLL.Interface.GetDaySaleList();

            // Only requests that cleared the gate reach WebExplain and get an encoded reply.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 报表：获取客户当日结算明细表（7.7+）
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.GetBTypeDaySaleModel </param>
        /// <returns></returns>
        [WebMethod(Description = "报表：获取客户当日结算明细表（7.7+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBTypeDaySaleDetailReport(string BelratorValue)
        {
            // Uses the same model type, GetBTypeDaySaleModel, as the summary report.
            Model.JsonClass.GetBTypeDaySaleModel objModel = (Model.JsonClass.GetBTypeDaySaleModel)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetBTypeDaySaleModel));
            // Same two-step gate as the summary report: v820 first, then v730.
            if (!(DataBaseVersion.DbVersionEquals(objModel.UserCode.ToString(), DataBaseVersion.v820)))
            {
                // With neither version matched, the caller gets "" rather than an encoded reply,
                // exactly as in the summary report.
                if (!(DataBaseVersion.DbVersionEquals(objModel.UserCode.ToString(), DataBaseVersion.v730))) { return ""; }
            }

            // This is the same GetDaySaleList type the summary uses. With both the model type and
            // the business type identical, nothing in this method's code separates the detail
            // report from the summary.
            BLL.Interface.GetDaySaleList objBll = new BLL.Interface.GetDaySaleList();

            // The detail result is encoded and returned the same way.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 报表：获取资产负债报表（7.6定制+）
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.GetBalanceSheetReport </param>
        /// <returns></returns>
        [WebMethod(Description = "报表：获取资产负债报表（7.6定制+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetBalanceSheetReport(string BelratorValue)
        {
            // Decodes into GetBalanceSheetReport. No DataBaseVersion check runs before the
            // business call.
            Model.JsonClass.GetBalanceSheetReport objModel = (Model.JsonClass.GetBalanceSheetReport)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetBalanceSheetReport));
            // GetOneBossReport is shared with the income statement. The model type passed
            // alongside it is what differs.
            BLL.Interface.GetOneBossReport objBll = new BLL.Interface.GetOneBossReport();

            // The balance sheet result returns through ModelToEDUrlJsonStr.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 报表：获取损益报表（7.6定制+）
        /// </summary>
        /// <param name="BelratorValue"> Model.JsonClass.GetIncomeStatementReport </param>
        /// <returns></returns>
        [WebMethod(Description = "报表：获取损益报表（7.6定制+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetIncomeStatementReport(string BelratorValue)
        {
            // Decodes into GetIncomeStatementReport, the type that distinguishes this call from
            // the balance sheet.
            Model.JsonClass.GetIncomeStatementReport objModel = (Model.JsonClass.GetIncomeStatementReport)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetIncomeStatementReport));
            // A separate GetOneBossReport instance is made for this request.
            BLL.Interface.GetOneBossReport objBll = new BLL.Interface.GetOneBossReport();

            // The income statement result is encoded before returning.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 用来测试客户通输入的地址是否可以连接成功，因为接口以前一直是在手机端作为WWW提交的，连接成功之后立马就会登录，可以减少用户一个登录的步骤
        /// 这样直接GET地址，没有返回数据看不到是否连接成功，故加了这个接口
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "用来测试客户通输入的地址是否可以连接成功")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string TestServerIP()
        {
            // Returns SuccessCode without calling WebExplain or ModelToEDUrlJsonStr, so the reply
            // is the raw constant. A reply shows only that the service answered, not that any
            // business object works.
            return WlgjCommon.WebContans.SuccessCode;
        }
        #region 微信小程序公共接口
        /// <summary>
        /// 微信小程序公共类，登录并获取信息
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "微信小程序，登录并获取信息（7.7+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string WeChatLoginGetInfo(string BelratorValue)
        {
            // Decodes into Model.PubInterModel, which sits in the Model namespace rather than
            // Model.JsonClass like the other request types.
            Model.PubInterModel objModel = (Model.PubInterModel)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.PubInterModel));
            // WeChatBaseBll is used only by this method.
            BLL.Interface.WeChatBaseBll objBll = new BLL.Interface.WeChatBaseBll();

            // The login information is returned through the same encoding as the app methods.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }
        #endregion
        #region 配送app接口
        /// <summary>
        /// 业务员主动抢单
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "业务员主动抢单")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string DispatchUserGetBill(string BelratorValue)
        {
            // Decodes into DispatchUserGetBillObject. No version check runs, unlike
            // SubmitDispatchBill, which uses the same business class.
            Model.JsonClass.DispatchUserGetBillObject objModel = (Model.JsonClass.DispatchUserGetBillObject)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.DispatchUserGetBillObject));
            // SubmitBill is shared with SubmitDispatchBill. The request model type is what tells
            // the two apart.
            BLL.Interface.SubmitBill objBll = new BLL.Interface.SubmitBill();

            // The outcome of taking the order is encoded and returned.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }
        /// <summary>
        /// 提交单据配送数据
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "提交单据配送数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitDispatchBill(string BelratorValue)
        {
            // Decoded first because the version gate below reads UserCode from this model.
            Model.JsonClass.DispatchBill objModel = (Model.JsonClass.DispatchBill)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.DispatchBill));
            // Only v730 is accepted here, with no v820 alternative as in the day-sale reports. Any
            // other version returns an empty string before SubmitBill is built, so no dispatch
            // data is handed on.
            if (!(DataBaseVersion.DbVersionEquals(objModel.UserCode.ToString(), DataBaseVersion.v730))) { return ""; }
            // Constructed only for requests that passed the v730 check.
            BLL.Interface.SubmitBill objBll = new BLL.Interface.SubmitBill();

            // Dispatch submissions that passed the gate get an encoded reply.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }
        /// <summary>
        /// 获取单据配送明细
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "提交单据配送数据")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDispatchBillDetail(string BelratorValue)
        {
            // Decoded before the gate, which needs UserCode.
            Model.JsonClass.GetDispatchBillDetailObject objModel = (Model.JsonClass.GetDispatchBillDetailObject)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetDispatchBillDetailObject));
            // The same single v730 gate as SubmitDispatchBill. A mismatch returns "" without
            // calling WebExplain.
            if (!(DataBaseVersion.DbVersionEquals(objModel.UserCode.ToString(), DataBaseVersion.v730))) { return ""; }
            // BillPosting is used only by this method.
            BLL.Interface.BillPosting objBll = new BLL.Interface.BillPosting();

            // The dispatch detail from WebExplain is encoded before returning.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }
        /// <summary>
        /// 配送获取分享URL
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "配送获取分享URL（7.3+）")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDispatchShareUrl(string BelratorValue)
        {
            // Decodes into GetDispatchShareUrlObject. No version check runs before the business
            // call.
            Model.JsonClass.GetDispatchShareUrlObject objModel = (Model.JsonClass.GetDispatchShareUrlObject)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetDispatchShareUrlObject));
            // TestZT is the business object handed to WebExplain for this request, and no other
            // method here uses it.
            BLL.Interface.TestZT objBll = new BLL.Interface.TestZT();

            // The share URL result returns through ModelToEDUrlJsonStr.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 函数说明：获取未分配区域单据列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取未分配区域单据列表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockDeliveryOfUnallocatedBill(string BelratorValue)
        {
            // The unallocated, allocated and delivered lists all use DeliveryBLL and are told
            // apart by the model type decoded here.
            Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject objModel = (Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetStockDeliveryOfUnallocatedBillObject));
            // A new DeliveryBLL is built for each list request.
            BLL.Interface.DeliveryBLL objBll = new BLL.Interface.DeliveryBLL();

            // The unallocated bill list is encoded before returning.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 函数说明：获取已分配区域单据列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取已分配区域单据列表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockDeliveryOfAllocatedBill(string BelratorValue)
        {
            // Decodes into GetStockDeliveryOfAllocatedBillObject, the second of the three delivery
            // list types.
            Model.JsonClass.GetStockDeliveryOfAllocatedBillObject objModel = (Model.JsonClass.GetStockDeliveryOfAllocatedBillObject)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetStockDeliveryOfAllocatedBillObject));
            // Same business class as the unallocated list, constructed anew.
            BLL.Interface.DeliveryBLL objBll = new BLL.Interface.DeliveryBLL();

            // The allocated list returns through the shared encoding step.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }

        /// <summary>
        /// 函数说明：获取已发货单据列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取已发货单据列表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockDeliveryOfDeliveredBill(string BelratorValue)
        {
            // Decodes into GetStockDeliveryOfDeliveredBillObject, the last delivery list type.
            Model.JsonClass.GetStockDeliveryOfDeliveredBillObject objModel = (Model.JsonClass.GetStockDeliveryOfDeliveredBillObject)WlgjCommon.EncryptionClass.UrlJsonStrChangeModel(BelratorValue, typeof(Model.JsonClass.GetStockDeliveryOfDeliveredBillObject));
            // The third DeliveryBLL use, again created per call.
            BLL.Interface.DeliveryBLL objBll = new BLL.Interface.DeliveryBLL();

            // The delivered bill list is encoded and returned like the other delivery lists.
            return WlgjCommon.EncryptionClass.ModelToEDUrlJsonStr(WlgjCommon.WebContans.WebExplain(objBll, objModel));
        }
        #endregion
    }
}
