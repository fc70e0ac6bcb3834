/*
 * Nested data classes of the controller hold the fields for opening car-loading orders, customer
 * addresses and route distance results. They carry only properties. The only behaviour is two
 * computed getters: RoutePoint.Actualdistance reads the nested Distance value, and
 * ActualDistance.Distances exposes the result list.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 运输资料
    /// </summary>
    public partial class WltDispatchController : BaseController
    {
        #region 是否可开启上车订单
        /// <summary>
        /// 是否可开启上车订单
        /// </summary>
        public class NoNeedCarLoad
        {
            /// <summary>
            /// Every property here is a string, so bill type, status and codes stay as text and
            /// nothing is parsed or checked in this class.
            /// </summary>
            public string billType { get; set; }
            public string accountBill { get; set; }
            public string vchcode { get; set; }
            public string BillStatus { get; set; }
        }
        /// <summary>
        /// 开启上车订单（作废）
        /// </summary>
        public class CarLoad
        {
            public string DispatchType { get; set; }
            public string PlanCode { get; set; }
            public string CarrierCode { get; set; }
            public string ClaimBillID { get; set; }
            public string loadType { get; set; }
            /// <summary>
            /// CarLoadPrioritys and BILLID share the type List&lt;CarLoadPriority&gt;, so BILLID
            /// holds whole priority entries rather than a single identifier.
            /// </summary>
            public List<CarLoadPriority> CarLoadPrioritys { get; set; }
            public string BILLTYPE { get; set; }
            public string ACCOUNTBILL { get; set; }
            public string STYPEID { get; set; }
            public string KTYPEID { get; set; }
            public string Priority { get; set; }
            public List<CarLoadPriority> BILLID { get; set; }
        }
        public class CarLoadPriority
        {
            public string vchcode { get; set; }
            public string loadType { get; set; }
            /// <summary>
            /// Volume, Weight and Priority are strings, so any numeric use needs a conversion
            /// outside this class.
            /// </summary>
            public string Specific { get; set; }
            public string StowageCode { get; set; }
            public string BillID { get; set; }
            public string Priority { get; set; }
            public string Volume { get; set; }
            public string Weight { get; set; }
        }
        /// <summary>
        /// 开启上车订单
        /// </summary>
        public class CarLoadBillIndex
        {
            public string DispatchType { get; set; }
            /// <summary>
            /// vchcode and VchCode differ only by case, but C# treats them as two separate
            /// properties that can hold different values.
            /// </summary>
            public string vchcode { get; set; }
            public string PlanCode { get; set; }
            public string CarrierCode { get; set; }
            public string ClaimBillID { get; set; }
            public string loadType { get; set; }
            public string Specifications { get; set; }
            public string BayPlaceCode { get; set; }
            public string VchCode { get; set; }
            public string BillType { get; set; }
            public string AccountBill { get; set; }
            public string StypeID { get; set; }
            public string KtypeID { get; set; }
            public string Priority { get; set; }
            public string Volume { get; set; }
            public string Weight { get; set; }
            public string BillStatus { get; set; }
        }
        public class CarLoadBillStatus
        {
            public string SysID { get; set; }
            public string Priority { get; set; }
        }

        #endregion

        public class CusAddress
        {
            /// <summary>
            /// SortIndex and Metre are ints, so they read 0 when never set.
            /// </summary>
            public int SortIndex { get; set; }
            public string FullName { get; set; }
            public string Address { get; set; }
            public int Metre { get; set; }
        }

        public class RoutePoint
        {
            public Distance distance { get; set; }

            /// <summary>
            /// The distance in metres.
            /// </summary>
            public int Actualdistance
            {
                // A missing distance gives 0 instead of throwing. For example, a null distance
                // yields 0, while a distance whose value is 1500 yields 1500.
                get { return distance == null ? 0 : distance.value; }
            }
        }

        public class Distance
        {
            /// <summary>
            /// text and value are set independently, and nothing here keeps them consistent.
            /// </summary>
            public string text { get; set; }
            public int value { get; set; }
        }

        public class ActualDistance
        {
            /// <summary>
            /// status and message are plain strings that are stored but not checked here.
            /// </summary>
            public string status { get; set; }
            public List<RoutePoint> result { get; set; }

            public List<RoutePoint> Distances
            {
                // The getter returns the same list reference as result. It is null when result is
                // null, and changes made through either property show in both.
                get { return result; }
            }
            public string message { get; set; }
        }
    }
}
