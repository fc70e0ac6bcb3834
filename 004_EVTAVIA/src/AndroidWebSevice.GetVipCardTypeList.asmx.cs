/*
 * Exposes a set of ASMX web methods that all follow one pattern: each takes a single JSON string,
 * BelratorValue, turns it into a typed request object with JsonClassSerialize.JsonToObject, asks
 * the BelraTorSpring factory for the business-logic service that owns the operation, and returns
 * that service's result serialized back to JSON text. The methods share no fields and pass nothing
 * to one another, so no call order is required on the server side. Only the three daily-sales
 * methods check the request before calling the service; on a failed check they return an empty
 * string instead of JSON.
 */
using Common;
using Model;
using Model.JsonClass;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Services;

namespace EVTAVIA
{
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {

        /// <summary>
        /// Returns the VIP card type list by handing the decoded request to the GetVipCard service
        /// and serializing its answer.
        /// </summary>
        [WebMethod(Description = "会员卡：获取会员卡类型列表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetVipCardTypeList(string BelratorValue)
        {
            // JsonToObject returns a plain object, so the cast selects the request class. The
            // typeof argument and the cast name the same class here; changing one without the
            // other can make the cast throw at runtime.
            GetGetVipCardTypeListObject jobj = (GetGetVipCardTypeListObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetGetVipCardTypeListObject));
            // The service is obtained from the factory inside the call rather than kept in a
            // field, so this method holds nothing between requests.
            BLL.Interface.GetVipCard VipCard = BelraTorSpring.GetVipCard();
            // Whatever the service returns is passed to ToJson, and that JSON text becomes the web
            // method's string result.
            return JsonClassSerialize.ToJson(VipCard.GetVipCardTypeList(jobj));
        }

        #region 单据查询（7.5+）

        /// <summary>
        /// 单据查询：第一个单据列表接口（订单、草稿、历程）（7.5+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "单据查询：第一个单据列表接口（订单、草稿、历程）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBillReportOfBillList(string BelratorValue)
        {
            // The list, head and body queries all run on the same GetBusinessInReport service,
            // each with its own request class; the server keeps no link between them, so any
            // identifiers a later query needs must be sent again in its request.
            GetBillReportOfBillListObject jobj = (GetBillReportOfBillListObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetBillReportOfBillListObject));
            BLL.Interface.GetBusinessInReport BusinessIn = BelraTorSpring.GetBusinessInReport();
            return JsonClassSerialize.ToJson(BusinessIn.GetBillReportOfBillList(jobj));
        }

        /// <summary>
        /// 单据查询第二部分:单据表头接口（订单、草稿、历程、报价、审核）（7.5+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "单据查询第二部分:单据表头接口（订单、草稿、历程、报价、审核）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBillReportOfBillHead(string BelratorValue)
        {
            // Same flow as the list query, but it deserializes into the head request class and
            // calls the service's head method.
            GetBillReportOfBillHeadObject jobj = (GetBillReportOfBillHeadObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetBillReportOfBillHeadObject));
            BLL.Interface.GetBusinessInReport BusinessIn = BelraTorSpring.GetBusinessInReport();
            return JsonClassSerialize.ToJson(BusinessIn.GetBillReportOfBillHead(jobj));
        }

        /// <summary>
        /// 单据查询第三部分:单据表身接口（订单、草稿、历程、审核)（7.5+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "单据查询第三部分:单据表身接口（订单、草稿、历程、审核)")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBillReportOfBillBody(string BelratorValue)
        {
            // Same flow again, using the body request class and the service's body method.
            GetBillReportOfBillBodyObject jobj = (GetBillReportOfBillBodyObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetBillReportOfBillBodyObject));
            BLL.Interface.GetBusinessInReport BusinessIn = BelraTorSpring.GetBusinessInReport();
            return JsonClassSerialize.ToJson(BusinessIn.GetBillReportOfBillBody(jobj));
        }

        #endregion

        #region 计划任务报表（7.5+）
        /// <summary>
        /// 业务员拜访检视表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "业务员拜访检视表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetCustomerVisitReportByUser(string BelratorValue)
        {
            // Both visit review reports decode into the same GetCustomerVisitReportModel class;
            // they differ only in which method of the EmBaiCusPlann service is called, here the
            // per-user report.
            GetCustomerVisitReportModel jobj = (GetCustomerVisitReportModel)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetCustomerVisitReportModel));
            BLL.Interface.Belrator_EmBaiCusPlann EmBaiCusPlann = BelraTorSpring.GetBelrator_EmBaiCusPlann();
            return JsonClassSerialize.ToJson(EmBaiCusPlann.GetCustomerVisitReportByUser(jobj));
        }
        /// <summary>
        /// 客户拜访检视表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "客户拜访检视表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetCustomerVisitReportByBType(string BelratorValue)
        {
            // Identical request handling to the per-user report, but the service groups the result
            // by customer through GetCustomerVisitReportByBType.
            GetCustomerVisitReportModel jobj = (GetCustomerVisitReportModel)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetCustomerVisitReportModel));
            BLL.Interface.Belrator_EmBaiCusPlann EmBaiCusPlann = BelraTorSpring.GetBelrator_EmBaiCusPlann();
            return JsonClassSerialize.ToJson(EmBaiCusPlann.GetCustomerVisitReportByBType(jobj));
        }
        #endregion

        #region 提交历程单据打印成功接口（7.5+）
        /// <summary>
        /// 提交历程单据打印成功接口（7.5+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交历程单据打印成功接口（7.5定制+）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitGraspBillPrintSuccess(string BelratorValue)
        {
            // Records a successful print of a Grasp bill through the SubmitBill service; the
            // request class has the same name as the method and is resolved from the
            // Model.JsonClass namespace.
            SubmitGraspBillPrintSuccess jobj = (SubmitGraspBillPrintSuccess)JsonClassSerialize.JsonToObject(BelratorValue, typeof(SubmitGraspBillPrintSuccess));
            BLL.Interface.SubmitBill subbll = BelraTorSpring.GetSubmitBill();
            return JsonClassSerialize.ToJson(subbll.SubmitGraspBillPrintSuccess(jobj));
        }
        #endregion

        #region 业务员定位、轨迹、签到（7.5+）

        #region 提交业务员心跳定位数据（7.5+）

        /// <summary>
        /// Accepts a heartbeat location sample for a salesperson and stores it through the
        /// SubmitBill service, which also handles the location map query below.
        /// </summary>
        [WebMethod(Description = "提交业务员心跳定位数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitUserLocationData(string BelratorValue)
        {
            // The location payload is decoded into the SubmitUserLocationData class before
            // anything reaches the service.
            SubmitUserLocationData jobj = (SubmitUserLocationData)JsonClassSerialize.JsonToObject(BelratorValue, typeof(SubmitUserLocationData));
            BLL.Interface.SubmitBill subbll = BelraTorSpring.GetSubmitBill();
            return JsonClassSerialize.ToJson(subbll.SubmitUserLocationData(jobj));
        }
        #endregion

        #region 获取业务员定位分布（7.5+）

        /// <summary>
        /// 获取业务员定位分布（7.5+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取业务员定位分布")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserLocationMapArea(string BelratorValue)
        {
            // Although this is a read, it goes through the same SubmitBill service that receives
            // the heartbeat data, so both location operations stay in one service.
            GetUserLocationMapArea jobj = (GetUserLocationMapArea)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetUserLocationMapArea));
            BLL.Interface.SubmitBill subbll = BelraTorSpring.GetSubmitBill();
            return JsonClassSerialize.ToJson(subbll.GetUserLocationMapArea(jobj));
        }
        #endregion

        #region 展示该业务员当天拜访规划中的客户的线路（7.5+）

        /// <summary>
        /// 展示该业务员当天拜访规划中的客户的线路 （7.5+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "展示该业务员当天拜访规划中的客户的线路 ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserSignLodeList(string BelratorValue)
        {
            // The route, sign-trip, sign-type and sign-detail queries all use the UserSignData
            // service, each with its own request class.
            GetUserSignLodeList jobj = (GetUserSignLodeList)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetUserSignLodeList));
            BLL.Interface.Belrator_UserSignData sign = BelraTorSpring.GetBelrator_UserSignData();
            return JsonClassSerialize.ToJson(sign.GetUserSignLodeList(jobj));
        }
        #endregion

        #region 获取用户签到行程数据：自动、手动、全部（7.5+）
        /// <summary>
        /// 获取用户签到行程数据：自动、手动、全部 （7.5+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取用户签到行程数据：自动、手动、全部 ")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBaiduSignTripBySignType(string BelratorValue)
        {
            // Sign-trip data is filtered by sign type (automatic, manual or all) on the service
            // side; this method only decodes the request and forwards it.
            GetBaiduSignTripBySignType jobj = (GetBaiduSignTripBySignType)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetBaiduSignTripBySignType));
            BLL.Interface.Belrator_UserSignData sign = BelraTorSpring.GetBelrator_UserSignData();
            return JsonClassSerialize.ToJson(sign.GetBaiduSignTripBySignType(jobj));
        }
        #endregion

        #region 关于轨迹查询中，自动签到、手动签到、全部（7.5+）
        /// <summary>
        /// 关于轨迹查询中，自动签到、手动签到、全部（7.5+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "关于轨迹查询中，自动签到、手动签到、全部")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBaiduSignBySignType(string BelratorValue)
        {
            // The web method name and the service method differ: this endpoint calls
            // GetListBySignType, so a search for a service method named after the endpoint will
            // not find it.
            GetBaiduSignBySignTypeRootObject jobj = (GetBaiduSignBySignTypeRootObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetBaiduSignBySignTypeRootObject));
            BLL.Interface.Belrator_UserSignData sign = BelraTorSpring.GetBelrator_UserSignData();
            // The result list is serialized as returned; no filtering by sign type happens in this
            // method.
            return JsonClassSerialize.ToJson(sign.GetListBySignType(jobj));
        }

        #endregion

        #region 轨迹查询：获取用户签到点详情数据（7.5+）
        /// <summary>
        /// 轨迹查询：获取用户签到点详情数据（7.5+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "轨迹查询：获取用户签到点详情数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetSignDetailBySignID(string BelratorValue)
        {
            // Looks up a single sign point's details by the identifier carried in the decoded
            // request.
            GetSignDetailBySignID jobj = (GetSignDetailBySignID)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetSignDetailBySignID));
            BLL.Interface.Belrator_UserSignData sign = BelraTorSpring.GetBelrator_UserSignData();
            return JsonClassSerialize.ToJson(sign.GetSignDetailBySignID(jobj));
        }
        #endregion
        #endregion
        #region 7.6 系统：获取功能帮助说明内容（7.6+）
        /// <summary>
        /// 7.6 系统：获取功能帮助说明内容（7.6+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "7.6 系统：获取功能帮助说明内容（7.6+）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetFunctionHelpDescription(string BelratorValue)
        {
            // Reads function help text through the FunctionHelpDescription service, with the help
            // topic taken from the decoded request.
            GetFunctionHelpDescriptionObject jobj = (GetFunctionHelpDescriptionObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetFunctionHelpDescriptionObject));
            BLL.Interface.Belrator_FunctionHelpDescriptionBLL Sys = BelraTorSpring.GetBelrator_FunctionHelpDescriptionBLL();
            return JsonClassSerialize.ToJson(Sys.GetFunctionHelpDescription(jobj));
        }
        #endregion

        #region 开单：提交开单商品校验库存控制接口（7.6+）

        /// <summary>
        /// 开单：提交开单商品校验库存控制接口（7.6+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "开单：提交开单商品校验库存控制接口（7.6+）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string BillSubmitOfInventoryControl(string BelratorValue)
        {
            // Sends the items of a bill being created to the inventory-control service, which
            // checks stock before submission; this method adds no checks of its own.
            BillSubmitOfInventoryControlObject jobj = (BillSubmitOfInventoryControlObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(BillSubmitOfInventoryControlObject));
            BLL.Interface.Belrator_BillSubmitOfInventoryControlBLL BillSubmitOfInventory = BelraTorSpring.GetBelrator_BillSubmitOfInventoryControlBLL();
            return JsonClassSerialize.ToJson(BillSubmitOfInventory.BillSubmitOfInventoryControl(jobj));
        }
        #endregion

        #region 获取当日销售数据
        /// <summary>
        /// 获取当日商品销售数据（7.6+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取当日商品销售数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDaySalePTypeList(string BelratorValue)
        {
            // Product-level daily sales: the request is decoded first, and the user and
            // data-source values are checked before any service is obtained.
            GetDaySalePTypeList jobj = (GetDaySalePTypeList)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetDaySalePTypeList));
            // Both values must convert to a number above zero. For example, WUserID "12" with
            // DBSourceType "0" fails the second test and the request stops here. If the
            // deserializer yields null, reading jobj.WUserID throws instead.
            if (Tools.GetToDecimal(jobj.WUserID) <= 0 || Tools.GetToDecimal(jobj.DBSourceType) <= 0)
            {
                // The caller gets an empty string rather than JSON, so a client that parses every
                // response as JSON must handle this case separately.
                return "";
            }
            else
            {
                // Reached only when both identifiers are positive; the product list comes from
                // GetPtypeList on the daily-sale service.
                BLL.Interface.GetDaySaleList DaySale = BelraTorSpring.GetDaySaleList();
                return JsonClassSerialize.ToJson(DaySale.GetPtypeList(jobj));
            }


        }
        /// <summary>
        /// 获取当日客户销售数据（7.6+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取当日客户销售数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDaySaleBTypeList(string BelratorValue)
        {
            // Customer-level daily sales use the same checks as the product version, plus one
            // earlier comparison that can bypass them.
            GetDaySaleBTypeList jobj = (GetDaySaleBTypeList)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetDaySaleBTypeList));
            // The converted WUserID is turned back into a string and compared with string-table
            // entry 61360; on a match the empty branch runs, both positivity checks are skipped,
            // and the query proceeds whatever DBSourceType holds.
            if (Tools.GetToDecimal(jobj.WUserID).ToString() == Singletons.StringTable.GetString(61360))
            {
            }
            else if (Tools.GetToDecimal(jobj.WUserID)<=0 || Tools.GetToDecimal(jobj.DBSourceType)<=0)
            {
                // Otherwise a WUserID or DBSourceType that converts to zero or less ends the call
                // with an empty string, as in the product query.
                return "";
            }
            // Both the bypass branch and a passing check arrive here, so the customer list is
            // fetched in either case.
            BLL.Interface.GetDaySaleList DaySale = BelraTorSpring.GetDaySaleList();
            return JsonClassSerialize.ToJson(DaySale.GetBTypeList(jobj));
        }

        /// <summary>
        /// 获取当日业务员销售数据（7.6+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取当日业务员销售数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetDaySaleUserData(string BelratorValue)
        {
            // The user-level query reuses the GetDaySaleBTypeList request class, so it receives
            // the same fields as the customer-level query but applies only the plain positivity
            // checks, with no bypass.
            GetDaySaleBTypeList jobj = (GetDaySaleBTypeList)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetDaySaleBTypeList));
            if (Tools.GetToDecimal(jobj.WUserID) <= 0 || Tools.GetToDecimal(jobj.DBSourceType) <= 0)
            {
                // A non-positive WUserID or DBSourceType returns an empty string, matching the
                // other two daily-sales methods.
                return "";
            }
            else
            {
                // The per-salesperson figures come from GetDaySaleUserData on the same daily-sale
                // service used for products and customers.
                BLL.Interface.GetDaySaleList DaySale = BelraTorSpring.GetDaySaleList();
                return JsonClassSerialize.ToJson(DaySale.GetDaySaleUserData(jobj));
            }

        }


        #endregion

        #region 获取客户照片类型（8.2+）
        /// <summary>
        /// 获取客户有拍照数据的照片类型（8.2+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "获取客户有拍照数据的照片类型")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetBTypeHasDataImageType(string BelratorValue)
        {
            // Asks the UploadImage service which photo types a customer has images for, using the
            // decoded request to select the customer.
            GetBTypeHasDataImageType jobj = (GetBTypeHasDataImageType)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetBTypeHasDataImageType));
            BLL.Interface.UploadImage UploadB = BelraTorSpring.GetUploadImage();
            return JsonClassSerialize.ToJson(UploadB.GetBTypeHasDataImageType(jobj));
        }
        #endregion

        #region 系统：更新下载库存DB包（7.6+）
        /// <summary>
        /// 系统：更新下载库存DB包（7.6+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "系统：更新下载库存DB包（7.6+）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string DownLoadGoodsStocksDB(string BelratorValue)
        {
            // This endpoint decodes into the general PubInterModel class instead of a dedicated
            // request class, then lets the DownLoadGoodsStocksDB service build the stock package
            // response.
            PubInterModel jobj = (PubInterModel)JsonClassSerialize.JsonToObject(BelratorValue, typeof(PubInterModel));
            BLL.Interface.DownLoadGoodsStocksDBBLL DownDB = BelraTorSpring.GetDownLoadGoodsStocksDBBLL();
            return JsonClassSerialize.ToJson(DownDB.DownLoadGoodsStocksDB(jobj));
        }
        #endregion

        #region 获取有库存的货位信息列表（8.3+）
        /// <summary>
        /// 获取有库存的货位信息列表（8.3+）
        /// </summary>
        /// <returns></returns>
        [WebMethod(Description = "获取有库存的货位信息列表")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetStockHasQtyCargoList(string BelratorValue)
        {
            // Queries the stock report service for storage locations whose quantity is on hand,
            // using the warehouse and item filters in the request.
            GetStockHasQtyCargoList jobj = (GetStockHasQtyCargoList)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetStockHasQtyCargoList));
            BLL.Interface.GetStockReport Stock = BelraTorSpring.GetStockReport();
            return JsonClassSerialize.ToJson(Stock.GetStockHasQtyCargoList(jobj));
        }

        #endregion

        #region  7.7平台（7.7+）


        /// <summary>
        /// 平台：获取用户平台报表字段数据（7.7+）
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>

        [WebMethod(Description = "平台：获取用户平台报表字段数据（7.7+）")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetUserPlatformReportFieldData(string BelratorValue)
        {
            // Fetches report field data for a user's platform view from the matching service; the
            // field selection depends entirely on the decoded request.
            GetUserPlatformReportFieldDataObject jobj = (GetUserPlatformReportFieldDataObject)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetUserPlatformReportFieldDataObject));
            BLL.Interface.GetUserPlatformReportFieldDataBLL Plat = BelraTorSpring.GetUserPlatformReportFieldDataBLL();
            return JsonClassSerialize.ToJson(Plat.GetUserPlatformReportFieldData(jobj));
        }
        #endregion

        #region 取日报数据（7.8）

        #region 提交日报数据

        /// <summary>
        /// Daily report submission, my-day and other-person queries all go through the Daily
        /// service obtained from the factory.
        /// </summary>
        [WebMethod(Description = "提交日报数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string SubmitDailyData(string BelratorValue)
        {
            // The submitted daily report is decoded into SubmitDailyData and passed unchanged to
            // the service, whose result is serialized back.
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
            // Returns the caller's own daily report together with that day's statistics, as
            // produced by GetMyDailyReportOfOneDay on the Daily service.
            GetMyDailyReportOfOneDay jobj = (GetMyDailyReportOfOneDay)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetMyDailyReportOfOneDay));
            BLL.Interface.Daily DaySale = BelraTorSpring.GetDaily();
            return JsonClassSerialize.ToJson(DaySale.GetMyDailyReportOfOneDay(jobj));
        }
        #endregion

        #region 获取的他人日报数据
        /// <summary>
        /// Reads another person's daily report for one day; which person and day are chosen comes
        /// only from the decoded request.
        /// </summary>
        [WebMethod(Description = "获取的他人日报数据")]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public string GetOtherDailyOfOneDay(string BelratorValue)
        {
            // Uses the GetOtherDailyOfOneDay request class and the service method of the same
            // name, following the same decode, call and serialize steps as the other daily
            // methods.
            GetOtherDailyOfOneDay jobj = (GetOtherDailyOfOneDay)JsonClassSerialize.JsonToObject(BelratorValue, typeof(GetOtherDailyOfOneDay));
            BLL.Interface.Daily DaySale = BelraTorSpring.GetDaily();
            return JsonClassSerialize.ToJson(DaySale.GetOtherDailyOfOneDay(jobj));
        }
        #endregion

        #endregion

     
    }
}
