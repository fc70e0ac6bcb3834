/*
 * Declares request models nested in RalmevelZenmefenModel. Only ZENMEFENModifyPasswordReqData
 * derives from PubInterModel; the other six classes have no base class here, so they cannot be
 * passed where a PubInterModel is expected. Apart from two alias properties on the password
 * request, every member is an auto-property, with strings starting null and ints starting 0.
 */
using System;
namespace Model
{
    /// <summary>
    /// Container for the customer-account request models; the nested classes are reached as
    /// RalmevelZenmefenModel.X and hold no logic.
    /// </summary>
    public class RalmevelZenmefenModel
	{
        /// <summary>
        /// 修改密码
        /// </summary>
        public class ZENMEFENModifyPasswordReqData : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string OldPassword { get; set; }
            public string NewPassword { get; set; }

            /// <summary>
            /// NewPassWord and OldPassWord have no storage of their own: they read and write
            /// NewPassword and OldPassword, so a value sent under either spelling lands in the same
            /// property. If both spellings are assigned, the last assignment wins. For example,
            /// setting NewPassWord to "b" and then NewPassword to "c" leaves both reading "c".
            /// </summary>
            public string NewPassWord { get => NewPassword; set => NewPassword = value; }
            public string OldPassWord { get => OldPassword; set => OldPassword = value; }
        }

        /// <summary>
        /// 管理客户佣金处理
        /// </summary>
        public class HandleZENMEFENPtypeModel
        {
            /// <summary>
            /// 0启用，1禁用
            /// </summary>
            public string Type { get; set; }
            /// <summary>
            /// 0启用，1禁用
            /// </summary>
            public string Type1 { get; set; }
            public string PtypeID { get; set; }
            public string ZENMEFENUserID { get; set; }
            public string Status { get; set; }
            /// <summary>
            /// From is a string here, while GetZENMEFENPtypeModel declares an int named from. The
            /// two are unrelated members with no conversion between them.
            /// </summary>
            public string From { get; set; }
        }

        /// <summary>
        /// 全部客户的商品佣金
        /// </summary>
        public class GetZENMEFENPtypeModel
        {
            public string ParID { get; set; }
            public int Page { get; set; }
            public int PageSize { get; set; }

            public string _Btypeid { get; set; }
            /// <summary>
            /// _Page and _Pagesize are ints separate from Page and PageSize above, and all four
            /// start at 0; setting one pair leaves the other at 0.
            /// </summary>
            public int _Page { get; set; }
            public int _Pagesize { get; set; }
            public string BillCode { get; set; }
            public string EditionName { get; set; }
            public int from { get; set; }
            public string keyword { get; set; }
            public int Rows { get; set; }
            public int size { get; set; }
        }

        /// <summary>
        /// 某个客户商品佣金
        /// </summary>
        public class GetZENMEFENUserPtypeModel
        {
            /// <summary>
            /// 0是全部
            /// </summary>
            public string ParID { get; set; }
            /// <summary>
            /// 不允许为0
            /// </summary>
            public string ZENMEFENUserID { get; set; }
            /// <summary>
            /// Per the comments above, ParID "0" means all categories, while ZENMEFENUserID must never
            /// be "0" here, unlike the login-free category lookups.
            /// </summary>
            public int Page { get; set; }
            public int PageSize { get; set; }

            public string _BrandAreaID { get; set; }
            public string _Btypeid { get; set; }
            /// <summary>
            /// As in GetZENMEFENPtypeModel, _Page and _Pagesize sit beside Page and PageSize with
            /// no link between them.
            /// </summary>
            public int _Page { get; set; }
            public int _Pagesize { get; set; }
            public string Ptype { get; set; }
            public int Rows { get; set; }
            public string StypeId { get; set; }
            public string Typename { get; set; }
        }

        /// <summary>
        /// 客户权限查询
        /// </summary>
        public class GetZENMEFENUserLimitModel
        {
            public string TeamID { get; set; }
            public string ZENMEFENUserID { get; set; }

            public string KHTID { get; set; }
            public string Type { get; set; }
        }

        /// <summary>
        /// 客户权限处理
        /// </summary>
        public class HandleZENMEFENUserLimitModel
        {
            public string TeamID { get; set; }
            public string Key { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// LimitID has the same name and type as the LimitID member of
            /// UserMgtClassModel.UserLimitList.
            /// </summary>
            public string LimitID { get; set; }
            public string ZENMEFENUserID { get; set; }
        }

        public class RegisterZENMEFENInfoModel
        {
            public string DealerUserCode { get; set; }
            public string Company { get; set; }
            public string Province { get; set; }
            public string City { get; set; }
            public string RegisterType { get; set; }
            public string Person { get; set; }
            public string Tel { get; set; }
            /// <summary>
            /// Usercount is a string, so a count such as "5" has to be parsed by whatever reads it,
            /// and an unset value is null.
            /// </summary>
            public string Usercount { get; set; }
            public string Payfor { get; set; }
            public string VersionType { get; set; }
            public string RegisterUniqueID { get; set; }
        }
    }
}
