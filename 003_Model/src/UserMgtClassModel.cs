/*
 * Nests the login request and response types in UserMgtClassModel. ZENMEFENLoginGetInfoReqData
 * derives from PubInterModel and carries credentials and client details.
 * ZENMEFENLoginGetInfoResData has no base class here and carries ids, names and pricing values
 * plus a list of UserLimitList entries. All members are auto-properties, so strings and the list
 * start null and bools start false.
 */
using System.Collections.Generic;
namespace Model
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public class UserMgtClassModel
    {
        #region 客户登录
        /// <summary>
        /// 客户登录
        /// </summary>
        public class ZENMEFENLoginGetInfoReqData : PubInterModel
        {
            public string WeChatID { get; set; }
            public string Mobile { get; set; }
            public string PassWord { get; set; }
            /// <summary>
            /// IsUsedPwd and IsOneLogin are bools, so an omitted value reads false, never null, and
            /// cannot be told apart from an explicit false.
            /// </summary>
            public bool IsUsedPwd { get; set; }
            public bool IsOneLogin { get; set; }

            public string Action { get; set; }
            public string AppVersion { get; set; }
            public string BindingChanel { get; set; }
            public string ClientCode { get; set; }
            public string ComId { get; set; }
            public string DeviceNo { get; set; }
            /// <summary>
            /// IsAdmin, IsBoss, IsCheckClientCode and Marker093 behave the same way, defaulting to
            /// false.
            /// </summary>
            public bool IsAdmin { get; set; }
            public bool IsBoss { get; set; }
            public bool IsCheckClientCode { get; set; }
            public string KestrelLodge { get; set; }
            public string LoginIp { get; set; }
            public string LoginUserName { get; set; }
            /// <summary>
            /// LoginUserPassword is a separate string from PassWord above; setting one leaves the
            /// other null.
            /// </summary>
            public string LoginUserPassword { get; set; }
            public bool Marker093 { get; set; }
            public string MchntId { get; set; }
            public string OwnerTel { get; set; }
            public string PersonCode { get; set; }
            public string ProcName { get; set; }
        }
        public class ZENMEFENLoginGetInfoResData
        {
            public string ZENMEFENUserID { get; set; }
            public string STypeID { get; set; }
            public string STypeName { get; set; }
            public string BTypeID { get; set; }
            public string GraspKTypeID { get; set; }
            public string YuRTotal { get; set; }
            public string ARAPTotal { get; set; }
            public string BTypeName { get; set; }
            public string Person { get; set; }
            public string Mobile { get; set; }
            /// <summary>
            /// BTypeID, GraspKTypeID, PriceRule and PriceType match, by name and type, the members
            /// of the same names on the shopping requests, so values from this response can fill
            /// those requests directly.
            /// </summary>
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
            public string LastLoginTime { get; set; }
            public string Comment { get; set; }
            /// <summary>
            /// Permissions come back as LimitID/LimitValue pairs, which HandleZENMEFENUserLimitModel
            /// edits.
            /// </summary>
            public IList<UserLimitList> UserLimitList { get; set; }

            public string AccType { get; set; }
            public string GetTxMoney { get; set; }
            public string JYLX { get; set; }
            public string JYZT { get; set; }
            public string LogonCnt { get; set; }
            public string MchntId { get; set; }
            public string MessageCount { get; set; }
            public string Name { get; set; }
            public string Page { get; set; }
            public string PagePwd { get; set; }
            public string Sex { get; set; }
            public string StlmType { get; set; }
            public string VersionFlag { get; set; }
        }
        /// <summary>
        /// The class and the response property share the name UserLimitList. Because the property
        /// is typed IList&lt;UserLimitList&gt;, a List&lt;UserLimitList&gt; or an array can be
        /// assigned to it.
        /// </summary>
        public class UserLimitList
        {
            public string LimitID { get; set; }
            public string LimitName { get; set; }
            public string LimitValue { get; set; }
        }

        #endregion
    }
}
