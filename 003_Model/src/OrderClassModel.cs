/*
 * Groups the order-bill list, head, body and dispatch-affirm requests as classes nested in
 * OrderClassModel. Each derives from PubInterModel and holds only string auto-properties that
 * start null.
 */
namespace Model
{
    public class OrderClassModel
    {
        #region 获取订货单头列表
        public class ZENMEFENGetOrderOfBillList : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            /// <summary>
            /// 订单开始时间
            /// </summary>
            public string BeginDate { get; set; }
            /// <summary>
            /// BeginDate and EndDate are strings with no set format, and nothing here checks that
            /// EndDate is not before BeginDate.
            /// </summary>
            public string EndDate { get; set; }
            /// <summary>
            /// 订单状态 0草稿 1新建
            /// </summary>
            public string SearchType { get; set; }
            /// <summary>
            /// SearchType and SearchValue travel as two independent strings; neither is checked
            /// against the other here.
            /// </summary>
            public string SearchValue { get; set; }
            public string CountNub { get; set; }
            public string BillStatus { get; set; }

            public string BillType { get; set; }
            /// <summary>
            /// MaxNum and MinNum are also strings, with no check that MinNum stays at or below
            /// MaxNum.
            /// </summary>
            public string MaxNum { get; set; }
            public string MinNum { get; set; }
            public string RealName { get; set; }
            public string Source { get; set; }
            public string TargetId { get; set; }
        }
        #endregion

        #region 获取订货单的头
        public class ZENMEFENGetOrderOfBillHead : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BillID { get; set; }

            public string Name { get; set; }
        }
        #endregion

        #region 获取订货单的身体
        public class ZENMEFENGetOrderOfBillBody : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            /// <summary>
            /// The head and body requests both identify the bill by BillID, so the same id can fill
            /// both.
            /// </summary>
            public string BillID { get; set; }

            public string BillNo { get; set; }
            public string ComId { get; set; }
            public string MID { get; set; }
        }
        #endregion

        #region 订货单的收货确认
        /// <summary>
        /// 订货单的收货确认
        /// </summary>
        public class ZENMEFENOrderBillDispatchAffirm : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BillID { get; set; }
            public string Comment { get; set; }

            public string Sql { get; set; }
        }
        #endregion
    }
}
