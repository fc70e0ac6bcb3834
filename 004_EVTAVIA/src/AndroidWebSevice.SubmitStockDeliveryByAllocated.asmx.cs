using System.Web;
using System.Web.Services;
using Newtonsoft.Json;
using Model;
using BLL;
using Model.JsonClass;
using System.Web.SessionState;
using DBUtility;
using Newtonsoft.Json.Converters;
using NPOI.HSSF.UserModel;
using BLL.Interface;
using Newtonsoft.Json.Linq;
using System.Runtime.Serialization.Json;
using Net = System.Net;
using System.Net.Http;
using System.Web.Script.Serialization;
using WlgjCommon;

namespace EVTAVIA
{
    /// <summary>
    /// AndroidWebSevice 的摘要说明
    /// </summary>
    public partial class AndroidWebSevice : System.Web.Services.WebService
    {

        #region 单据3期
        #region 仓库发货：订单步骤单据

        /// <summary>
        /// 提交单据分配区域
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交单据分配区域")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitStockDeliveryByAllocated(string BelratorValue)
        {
            // The JSON text in BelratorValue is turned into the request object. If it is null or
            // malformed, Json.NET throws and the caller gets a SOAP fault rather than a JSON
            // reply.
            SubmitStockDeliveryByAllocatedObject Entity = JsonConvert.DeserializeObject<SubmitStockDeliveryByAllocatedObject>(BelratorValue);
            DeliveryBLL bll = new DeliveryBLL();
            // The BLL result is serialized back to a JSON string, so callers always receive a
            // string, even for the Json response format.
            return JsonConvert.SerializeObject(bll.SubmitStockDeliveryByAllocated(Entity));
        }
        /// <summary>
        /// 提交单据发货
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "提交单据发货")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitStockDeliveryByDelivery(string BelratorValue)
        {
            // Same pattern as the area allocation: deserialize the request, call DeliveryBLL, and
            // return the result as JSON.
            SubmitStockDeliveryByDeliveryObject Entity = JsonConvert.DeserializeObject<SubmitStockDeliveryByDeliveryObject>(BelratorValue);
            DeliveryBLL bll = new DeliveryBLL();
            return JsonConvert.SerializeObject(bll.SubmitStockDeliveryByDelivery(Entity));
        }
        /// <summary>
        /// 仓库发货：分配送货员
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "仓库发货：提交单据分配配送员")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string SubmitStockDeliveryByAllocatedUser(string BelratorValue)
        {
            // Assigns a courier to a bill, with the same deserialize, call and serialize steps.
            SubmitStockDeliveryByAllocatedUserObject Entity = JsonConvert.DeserializeObject<SubmitStockDeliveryByAllocatedUserObject>(BelratorValue);
            DeliveryBLL bll = new DeliveryBLL();
            return JsonConvert.SerializeObject(bll.SubmitStockDeliveryByAllocatedUser(Entity));
        }

        /// <summary>
        /// 获取已分配区域单据列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "仓库发货：获取已分配区域单据列表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetStockDeliveryOfAreaAllocatedBill(string BelratorValue)
        {
            // Lists bills that already have an area assigned; the filters travel inside the JSON
            // request object.
            GetStockDeliveryOfAreaAllocatedBillObject Entity = JsonConvert.DeserializeObject<GetStockDeliveryOfAreaAllocatedBillObject>(BelratorValue);
            DeliveryBLL bll = new DeliveryBLL();
            return JsonConvert.SerializeObject(bll.GetStockDeliveryOfAreaAllocatedBill(Entity));
        }

        /// <summary>
        /// 订单步骤单据列表接口第一部分(订单，草稿，历程)
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "配送单据列表接口第一部分(订单，草稿，历程)")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDispatchBillList(string BelratorValue)
        {
            // The request model is deserialized first because both calls below take it.
            GetDispatchBillListModel Entity = JsonConvert.DeserializeObject<GetDispatchBillListModel>(BelratorValue);
            GetBusinessInReport bll = new GetBusinessInReport();
            // Order matters here: DistributionUpData is given the entity before
            // GetDispatchBillList runs, and its return value is discarded. Keep this call ahead of
            // the list call.
            bll.DistributionUpData(Entity);
            return JsonConvert.SerializeObject(bll.GetDispatchBillList(Entity));
        }
        #endregion

        #region 配送装车货

        /// <summary>
        /// 获取配送装车单单据列表
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "装车单：获取配送装车单单据列表")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDispatchCarLoadBillList(string BelratorValue)
        {
            // Unlike GetDispatchBillList, this reads the truck-loading list without the
            // DistributionUpData call first.
            GetDispatchCarLoadBillListModel Entity = JsonConvert.DeserializeObject<GetDispatchCarLoadBillListModel>(BelratorValue);
            GetBusinessInReport bll = new GetBusinessInReport();
            return JsonConvert.SerializeObject(bll.GetDispatchCarLoadBillList(Entity));
        }
        #endregion
        /// <summary>
        /// 获取配送单据列表状态
        /// </summary>
        /// <param name="BelratorValue"></param>
        /// <returns></returns>
        [WebMethod(Description = "装车单：获取配送单据进度")]
        [System.Web.Script.Services.ScriptMethod(ResponseFormat = System.Web.Script.Services.ResponseFormat.Json)]
        public string GetDispatchBillStatusList(string BelratorValue)
        {
            // Delivery progress list; it uses the same BLL access path as the loading list.
            GetDispatchBillStatusListModel Entity = JsonConvert.DeserializeObject<GetDispatchBillStatusListModel>(BelratorValue);
            GetBusinessInReport bll = new GetBusinessInReport();
            return JsonConvert.SerializeObject(bll.GetDispatchBillStatusList(Entity));
        }
        #endregion

    }
}
