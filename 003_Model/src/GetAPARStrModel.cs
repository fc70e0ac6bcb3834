/*
 * Groups the APAR check report and bill requests and the serial trace request as classes nested in
 * GetAPARStrModel, which has no members of its own, so callers write
 * GetAPARStrModel.ZENMEFENGetAPARCheckReport and so on. Each nested class derives from
 * PubInterModel and adds only auto-properties, so its strings start null and its ints start 0.
 */
namespace Model
{
    /// <summary>
    /// 应收款
    /// </summary>
    public class GetAPARStrModel
    {
        #region 应收应付对账
        /// <summary>
        /// 获取应收应付对账
        /// </summary>
        public class ZENMEFENGetAPARCheckReport : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BTypeID { get; set; }
            public string BeginDate { get; set; }
            public string EndDate { get; set; }
            public string BillType { get; set; }
            public string BillGatherStatus { get; set; }
            /// <summary>
            /// CountNub is text here, while GetPTypeListByClassModel in ShoppingClassModel declares
            /// the same name as an int, so code copying it across has to convert.
            /// </summary>
            public string CountNub { get; set; }

            public string ApArType { get; set; }
            public string ComId { get; set; }
            public string DeptMan { get; set; }
            public string FcompanyID { get; set; }
            /// <summary>
            /// FPage and FpageSize are ints, so an omitted page arrives as 0 and cannot be told
            /// apart from an explicit 0. Note the differing case of the p in the two names.
            /// </summary>
            public int FPage { get; set; }
            public int FpageSize { get; set; }
            public string FType { get; set; }
            public string KTypeID { get; set; }
            public string MID { get; set; }
        }
        public class ZENMEFENGetAPARCheckBillHeadOfPTypeBill : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BillType { get; set; }
            /// <summary>
            /// This request and the two below repeat ZENMEFENUserID, BillType and GraspBillID with
            /// the same names and types, so one set of values can fill any of the three.
            /// </summary>
            public string GraspBillID { get; set; }

            public string ClientCode { get; set; }
            public string ComId { get; set; }
            public string FcompanyID { get; set; }
            public string IDKey { get; set; }
            public string iToken { get; set; }
            public string SysType { get; set; }
            public string UserId { get; set; }
            public string VipId { get; set; }
        }
        public class ZENMEFENGetAPARCheckBillBodyOfPTypeBill : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BillType { get; set; }
            public string GraspBillID { get; set; }

            public string ComId { get; set; }
            public string DocId { get; set; }
            public string FcompanyID { get; set; }
            public string iToken { get; set; }
            /// <summary>
            /// PTypeBillId appears only on the body request; the head request carries no such
            /// member.
            /// </summary>
            public string PTypeBillId { get; set; }
            public string SysType { get; set; }
            public string UserId { get; set; }
            public string VipId { get; set; }
        }
        public class ZENMEFENGetAPARCheckBillDataOfATypeBill : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BillType { get; set; }
            public string GraspBillID { get; set; }

            public string ComId { get; set; }
            public string FcompanyID { get; set; }
            public string IsWhere { get; set; }
            public string OptUser { get; set; }
            public string OrgId { get; set; }
        }
        #endregion

        #region 串号溯源
        /// <summary>
        /// 串号溯源查询
        /// </summary>
        public class KHTPTypeSerialTrace : PubInterModel
        {
            /// <summary>
            /// Serial trace accepts WeChatID as well as ZENMEFENUserID, as login does.
            /// </summary>
            public string WeChatID { get; set; }
            /// <summary>
            /// WeChatID and ZENMEFENUserID both start null, and nothing in this class requires
            /// either one to be set.
            /// </summary>
            public string ZENMEFENUserID { get; set; }
            public string Serial { get; set; }

            public string ComId { get; set; }
            public string DataOid { get; set; }
            public string FcompanyID { get; set; }
            public string OptUser { get; set; }
            public string QueryValue { get; set; }
        }

        #endregion
    }
}
