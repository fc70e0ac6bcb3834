/*
 * Exposes business operations to mobile and mini-program clients as ASMX web methods that each
 * take one JSON string and return one JSON string. Every method follows the same three steps:
 * Newtonsoft turns the text into a request model, Extensions.IGetService resolves the business or
 * data service, and the service's result goes through MMessage.JsonSerializerBySingleData. The
 * class keeps no fields, so requests share no state and need no call order. The one exception to
 * the single-call pattern is SubmitExchangePrizeBill, which may first submit a common bill before
 * recording the exchange.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data;
using BLL;
using Model.JsonClass;
using Newtonsoft.Json;
using Model;
using System.Data.SqlClient;
using DBUtility;
using System.Web.Script.Serialization;
using BLL.Interface;
using System.Data.Linq;
using System.Web.Script.Services;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {
        #region 开单表身获取商品库存序列号
        /// <summary>
        /// The caller sends the search or lookup criteria as a JSON string in BelratorValue. With
        /// ResponseFormat.Json, a script caller receives the already serialized string as a JSON
        /// string value, so the client has to parse the payload a second time.
        /// </summary>
        [WebMethod(Description = " 开单：表身获取、搜索商品库存序列号接口 7.5+ ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string BillBodyGetPTypeSerial(string BelratorValue)
        {
            // Newtonsoft throws on a null argument or malformed JSON before any service is
            // resolved. An empty string yields a null request object, which is passed on to the
            // service unchanged.
            BillBodyGetPTypeSerialObject BelratorObject = JsonConvert.DeserializeObject<BillBodyGetPTypeSerialObject>(BelratorValue);

            // The service is resolved inside each call rather than held in a field. Every method
            // below repeats this pattern, so swapping an implementation in the container changes
            // all callers at once.
            var GetSerialTrack = Extensions.IGetService<GetSerialTrack>();
            // Whatever the service returns, whether a list, a message object or null, is wrapped
            // by the shared single-data serializer. This gives every endpoint in the class the
            // same response envelope.
            return MMessage.JsonSerializerBySingleData(GetSerialTrack.BillBodyGetPTypeSerial(BelratorObject));
        }
        #endregion


        #region 获取商品多货位库存数量
        /// <summary>
        /// This endpoint returns instant stock quantities split across several cargo locations for
        /// one goods item. The request model decides which item and locations are queried.
        /// </summary>
        [WebMethod(Description = " 开单：商品，多货位即时库存数量获取接口 7.5+ ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetPTypeStockCargoQty(string BelratorValue)
        {
            // The request is deserialized into a model specific to cargo quantities; it is not the
            // serial-number model used above.
            GetPTypeStockCargoQtyObject BelratorObject = JsonConvert.DeserializeObject<GetPTypeStockCargoQtyObject>(BelratorValue);
            var GetStockReport = Extensions.IGetService<GetStockReport>();
            return MMessage.JsonSerializerBySingleData(GetStockReport.GetPTypeStockCargoQty(BelratorObject));
        }
        #endregion
        #region 获取轨迹管辖权限的用户列表
        /// <summary>
        /// The user list and the single-user track data below come from the same
        /// Belrator_UserSignData service. A client would normally call this method first to obtain
        /// user ids for GetOneUserSignData.
        /// </summary>
        [WebMethod(Description = " 轨迹查询：获取轨迹查询管辖权限的用户列表（7.5+，小程序用） ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserSignDataUserList(string BelratorValue)
        {
            GetUserSignDataUserListObject BelratorObject = JsonConvert.DeserializeObject<GetUserSignDataUserListObject>(BelratorValue);
            // The service is fully qualified as BLL.Interface.Belrator_UserSignData, which pins
            // this exact interface among the imported namespaces.
            var _user = Extensions.IGetService<BLL.Interface.Belrator_UserSignData>();
            return MMessage.JsonSerializerBySingleData(_user.GetUserSignDataUserList(BelratorObject));
        }
        #endregion
        #region 获取单个用户的签到轨迹数据
        /// <summary>
        /// The request names one user and the range of sign-in data to return. The model's fields
        /// define that shape.
        /// </summary>
        [WebMethod(Description = " 轨迹查询：获取单个用户的签到轨迹数据（7.5+，小程序用） ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetOneUserSignData(string BelratorValue)
        {
            GetOneUserSignDataObject BelratorObject = JsonConvert.DeserializeObject<GetOneUserSignDataObject>(BelratorValue);
            var _user = Extensions.IGetService<BLL.Interface.Belrator_UserSignData>();
            return MMessage.JsonSerializerBySingleData(_user.GetOneUserSignData(BelratorObject));
        }
        #endregion
        #region 获取所有的客户GPS信息
        /// <summary>
        /// This endpoint takes only the generic PubInterModel rather than a dedicated request type.
        /// Permission filtering and the check that a customer has GPS data happen inside
        /// GetAllCustomerGps.
        /// </summary>
        [WebMethod(Description = " 巡店：获取有权限的有Gps的客户List（7.5+，小程序用） ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetAllCustomerGps(string BelratorValue)
        {
            PubInterModel BelratorObject = JsonConvert.DeserializeObject<PubInterModel>(BelratorValue);
            var _user = Extensions.IGetService<BLL.Interface.Belrator_UserSignData>();
            return MMessage.JsonSerializerBySingleData(_user.GetAllCustomerGps(BelratorObject));
        }
        #endregion
        #region 提交兑奖券单据接口
        /// <summary>
        /// This is the only method here with a conditional side step. When the request carries a
        /// state, the bill is first pushed through SubmitBill.SubmitCommonBill as an exchange-prize
        /// order, and only then is the exchange bill itself submitted.
        /// </summary>
        [WebMethod(Description = "提交兑奖券单据接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitExchangePrizeBill(string BelratorValue)
        {
            SubmitExchangePrizeBillObject BelratorObject = JsonConvert.DeserializeObject<SubmitExchangePrizeBillObject>(BelratorValue);
            var _bll = Extensions.IGetService<Belrator_ExchangePrizeBillBLL>();
            // The state is passed through MMessage.String.GetValue before the emptiness check. The
            // same converted value is then handed to SubmitCommonBill, so the check and the call
            // always see one value.
            if (!string.IsNullOrEmpty(MMessage.String.GetValue(BelratorObject.state)))
            {
                var _Interface = Extensions.IGetService<SubmitBill>();
                // The common submission receives RegBill, BrchNo, the state, the
                // EXCHANGE_PRIZE_ORDER bill type and UserID, in that order. Its return value is
                // not part of the response.
                var Thread = _Interface.SubmitCommonBill(BelratorObject.RegBill, BelratorObject.BrchNo, MMessage.String.GetValue(BelratorObject.state), BaseTypeVersion.EXCHANGE_PRIZE_ORDER, BelratorObject.UserID);
            }
            // The response comes only from SubmitExchangePrizeBill. This call runs whether or not
            // the common submission above took place.
            return MMessage.JsonSerializerBySingleData(_bll.SubmitExchangePrizeBill(BelratorObject));
        }
        #endregion

        #region 业务分析数据接口
        /// <summary>
        /// This endpoint and the thirty-day detail endpoint share the Belrator_CustomerDal service
        /// and one request model. They differ only in the DAL method that is invoked.
        /// </summary>
        [WebMethod(Description = "业务分析数据接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBTypeBusinessReport(string BelratorValue)
        {
            GetBTypeBusinessReportObject BelratorObject = JsonConvert.DeserializeObject<GetBTypeBusinessReportObject>(BelratorValue);
            var _cust = Extensions.IGetService<Belrator_CustomerDal>();
            return MMessage.JsonSerializerBySingleData(_cust.GetBTypeBusinessReport(BelratorObject));
        }
        #endregion
        #region  获取客户信息-业务分析近30天明细数据接口
        [WebMethod(Description = "获取客户信息-业务分析近30天明细数据接口")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBTypeBusinessThirtyDayReport(string BelratorValue)
        {
            // This reuses GetBTypeBusinessReportObject, so a client can send the same JSON it sent
            // to GetBTypeBusinessReport. The thirty-day window is applied inside the DAL method.
            GetBTypeBusinessReportObject BelratorObject = JsonConvert.DeserializeObject<GetBTypeBusinessReportObject>(BelratorValue);
            var _cust = Extensions.IGetService<Belrator_CustomerDal>();
            return MMessage.JsonSerializerBySingleData(_cust.GetBTypeBusinessThirtyDayReport(BelratorObject));
        }
        #endregion
        #region 获取客户的拜访详情数据
        [WebMethod(Description = "获取客户的拜访详情数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBTypeVisitDetailData(string BelratorValue)
        {
            // The request model carries the same name as the method and has no Object suffix. It
            // is still a plain deserialization target.
            GetBTypeVisitDetailData BelratorObject = JsonConvert.DeserializeObject<GetBTypeVisitDetailData>(BelratorValue);
            var _cust = Extensions.IGetService<Belrator_CustomerDal>();
            return MMessage.JsonSerializerBySingleData(_cust.GetBTypeVisitDetailData(BelratorObject));
        }
        #endregion
        #region 7.5 平台：工作台获取客户综合数据
        /// <summary>
        /// Per its description, this endpoint gathers storefront, receivable and payable, recent
        /// billing and recent visit data in a single response. All of that assembly happens in
        /// AddBtypeBLL.
        /// </summary>
        [WebMethod(Description = "7.5 平台：工作台获取客户综合数据接口（门头，应收应付，最近开单，最近拜访）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetWorkBenchBTypeColligateData(string BelratorValue)
        {
            GetWorkBenchBTypeColligateDataObject BelratorObject = JsonConvert.DeserializeObject<GetWorkBenchBTypeColligateDataObject>(BelratorValue);
            // AddBtypeBLL also serves the lend report and the workbench skip-reason submission
            // further down.
            var _bll = Extensions.IGetService<AddBtypeBLL>();
            return MMessage.JsonSerializerBySingleData(_bll.GetWorkBenchBTypeColligateData(BelratorObject));
        }
        #endregion
        #region 7.5 获取客户借欠商品报表
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "7.5 数据报表：获取客户借欠商品报表")]
        public string GetBTypeLendPTypeReport(string BelratorValue)
        {
            // The lend report has its own request model but shares the AddBtypeBLL service with
            // the workbench endpoints.
            GetBTypeLendPTypeReportObject BelratorObject = JsonConvert.DeserializeObject<GetBTypeLendPTypeReportObject>(BelratorValue);
            var _bll = Extensions.IGetService<AddBtypeBLL>();
            return MMessage.JsonSerializerBySingleData(_bll.GetBTypeLendPTypeReport(BelratorObject));
        }
        #endregion
        #region 7.5 收款日报汇总表 和 职员明细表
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "7.5 收款日报汇总表")]
        public string GetCollectionTotalSumReport(string BelratorValue)
        {
            // The summary report and the staff detail report below deserialize the same
            // GetCollectionTotalSumReportObj. One filter payload therefore drives both views.
            GetCollectionTotalSumReportObj BelratorObject = JsonConvert.DeserializeObject<GetCollectionTotalSumReportObj>(BelratorValue);
            var _bll = Extensions.IGetService<GetDaySaleList>();
            return MMessage.JsonSerializerBySingleData(_bll.GetCollectionTotalSumReport(BelratorObject));
        }
        [WebMethod(Description = "7.5 收款日报职员明细表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetCollectionTotalDetailReport(string BelratorValue)
        {
            // This reuses the summary request model. Only the service method changes, to
            // GetCollectionTotalDetailReport.
            GetCollectionTotalSumReportObj BelratorObject = JsonConvert.DeserializeObject<GetCollectionTotalSumReportObj>(BelratorValue);
            var _bll = Extensions.IGetService<GetDaySaleList>();
            return MMessage.JsonSerializerBySingleData(_bll.GetCollectionTotalDetailReport(BelratorObject));
        }
        #endregion
        #region 7.5 单据提交抓取方法
        [WebMethod(Description = "7.5 单据提交云打印进行打印")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string BillSubmitGraspCloudPrint(string BelratorValue)
        {
            // The payload maps to the nested Root type of BillSubmitGraspCloudPrintModel. The JSON
            // must match Root's shape, not the outer class.
            BillSubmitGraspCloudPrintModel.Root BelratorObject = JsonConvert.DeserializeObject<BillSubmitGraspCloudPrintModel.Root>(BelratorValue);
            var _db = Extensions.IGetService<BillSubmitGraspCloudPrintBLL>();
            // GraspCloudPrintByBelrator receives the whole Root object. The choice of printer and
            // what gets printed come from its fields.
            return MMessage.JsonSerializerBySingleData(_db.GraspCloudPrintByBelrator(BelratorObject));

        }
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "7.5 获取用户云打印机列表")]
        public string GetUserCloudPrintTeamPrinterList(string BelratorValue)
        {
            GetUserCloudPrintTeamPrinterListObj BelratorObject = JsonConvert.DeserializeObject<GetUserCloudPrintTeamPrinterListObj>(BelratorValue);
            // The same BillSubmitGraspCloudPrintBLL service lists the printers that a print
            // request would target.
            var _billSubmitGraspCloudPrintBLL = Extensions.IGetService<BillSubmitGraspCloudPrintBLL>();
            return MMessage.JsonSerializerBySingleData(_billSubmitGraspCloudPrintBLL.GetUserCloudPrintTeamPrinterList(BelratorObject));
        }
        #endregion
        #region 7.5 提交工作台任务跳过原因
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "提交工作任务跳过原因数据接口")]
        public string SubmitWorkBenchUnfinishedReason(string BelratorValue)
        {
            // The reason for skipping a workbench task is stored through AddBtypeBLL, the same
            // service that builds the workbench customer data.
            SubmitWorkBenchUnfinishedReasonObject BelratorObject = JsonConvert.DeserializeObject<SubmitWorkBenchUnfinishedReasonObject>(BelratorValue);
            var _bll = Extensions.IGetService<AddBtypeBLL>();
            return MMessage.JsonSerializerBySingleData(_bll.SubmitWorkBenchUnfinishedReason(BelratorObject));
        }
        #endregion
        #region 7.5 销售出库低于最低售价在线校验密码
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "销售出库低于最低售价在线校验密码")]
        public string SaleBillBelowMinSalePriceOfPassword(string BelratorValue)
        {
            // When a sale goes below the minimum sale price, the client sends the password here
            // for online checking. The pass or fail result is whatever BaseInterfaceBLL returns,
            // serialized like every other response.
            SaleBillBelowMinSalePriceOfPasswordModel BelratorObject = JsonConvert.DeserializeObject<SaleBillBelowMinSalePriceOfPasswordModel>(BelratorValue);
            var _baseBll = Extensions.IGetService<BaseInterfaceBLL>();
            return MMessage.JsonSerializerBySingleData(_baseBll.SaleBillBelowMinSalePriceOfPassword(BelratorObject));
        }
        #endregion
        #region OA-考勤
        /// <summary>
        /// 获取考勤组列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取考勤组列表")]
        public string GetAttendanceTeamList(string BelratorValue)
        {
            // All attendance methods in this region resolve BLL.Interface.Belrator_UserKaoQin and
            // give each call its own request model, even for simple list lookups.
            GetAttendanceTeamListModel BelratorObject = JsonConvert.DeserializeObject<GetAttendanceTeamListModel>(BelratorValue);
            var _dal = Extensions.IGetService<BLL.Interface.Belrator_UserKaoQin>();
            return MMessage.JsonSerializerBySingleData(_dal.GetAttendanceTeamList(BelratorObject));
        }
        /// <summary>
        /// 获取考勤组设置及时段列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取考勤组设置及时段列表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetAttendanceTeamSetAndTimeList(string BelratorValue)
        {
            // The request identifies the attendance group whose settings and time periods are
            // returned together.
            GetAttendanceTeamSetAndTimeListModel BelratorObject = JsonConvert.DeserializeObject<GetAttendanceTeamSetAndTimeListModel>(BelratorValue);
            var _dal = Extensions.IGetService<BLL.Interface.Belrator_UserKaoQin>();
            return MMessage.JsonSerializerBySingleData(_dal.GetAttendanceTeamSetAndTimeList(BelratorObject));
        }
        /// <summary>
        /// 获取考勤审核交通工具列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取考勤审核交通工具列表")]
        public string GetAttendanceAuditVehicleList(string BelratorValue)
        {
            GetAttendanceAuditVehicleListModel BelratorObject = JsonConvert.DeserializeObject<GetAttendanceAuditVehicleListModel>(BelratorValue);
            var _dal = Extensions.IGetService<BLL.Interface.Belrator_UserKaoQin>();
            return MMessage.JsonSerializerBySingleData(_dal.GetAttendanceAuditVehicleList(BelratorObject));
        }

        /// <summary>
        /// 获取费用类型列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取费用类型列表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetMoneyTypeList(string BelratorValue)
        {
            // The fee type list comes from the attendance service rather than a separate finance
            // service.
            GetMoneyTypeListModel BelratorObject = JsonConvert.DeserializeObject<GetMoneyTypeListModel>(BelratorValue);
            var _dal = Extensions.IGetService<BLL.Interface.Belrator_UserKaoQin>();
            return MMessage.JsonSerializerBySingleData(_dal.GetMoneyTypeList(BelratorObject));
        }
        /// <summary>
        /// 获取费用类型审核人列表 已废弃
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取费用类型审核人列表 已废弃")]
        public string GetMoneyTypeAuditUserList(string BelratorValue)
        {
            // This is marked as deprecated in its description but is still exposed and still
            // reaches the service.
            GetMoneyTypeAuditUserListModel BelratorObject = JsonConvert.DeserializeObject<GetMoneyTypeAuditUserListModel>(BelratorValue);
            var _dal = Extensions.IGetService<BLL.Interface.Belrator_UserKaoQin>();
            return MMessage.JsonSerializerBySingleData(_dal.GetMoneyTypeAuditUserList(BelratorObject));
        }
        /// <summary>
        /// 获取考勤审核类型列表（请假、出差、公事外出、加班申请、活动审批）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取考勤审核类型列表（请假、出差、公事外出、加班申请、活动审批）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetAttendanceAuditTypeList(string BelratorValue)
        {
            // This returns the audit categories named in the summary: leave, business trip,
            // official outing, overtime and activity approval.
            GetAttendanceAuditTypeListModel BelratorObject = JsonConvert.DeserializeObject<GetAttendanceAuditTypeListModel>(BelratorValue);
            var _dal = Extensions.IGetService<BLL.Interface.Belrator_UserKaoQin>();
            return MMessage.JsonSerializerBySingleData(_dal.GetAttendanceAuditTypeList(BelratorObject));
        }
        /// <summary>
        /// 获取考勤审核类型审批人设置 已废弃
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取考勤审核类型审批人设置 已废弃")]
        public string GetAttendanceAuditTypeSet(string BelratorValue)
        {
            // This is also marked as deprecated, yet it is still served through the same service
            // as the active attendance methods.
            GetAttendanceAuditTypeSetModel BelratorObject = JsonConvert.DeserializeObject<GetAttendanceAuditTypeSetModel>(BelratorValue);
            var _dal = Extensions.IGetService<BLL.Interface.Belrator_UserKaoQin>();
            return MMessage.JsonSerializerBySingleData(_dal.GetAttendanceAuditTypeSet(BelratorObject));
        }
        #endregion

        #region 后台新增和修改客户配置修改客户配置
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        [WebMethod(Description = "获取后台新增修改客户配置")]
        public string GetBTypeHideConfigDetail(string BelratorValue)
        {
            GetBTypeHideConfigDetailModel BelratorObject = JsonConvert.DeserializeObject<GetBTypeHideConfigDetailModel>(BelratorValue);
            // The back-office customer configuration is read through UpdateRalmevelDatabase, which
            // no other method in this class uses.
            var _dal = Extensions.IGetService<UpdateRalmevelDatabase>();
            return MMessage.JsonSerializerBySingleData(_dal.GetBTypeHideConfigDetail(BelratorObject));
        }
        #endregion
    }
}
