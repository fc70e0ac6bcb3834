/*
 * Nests the cart, bill-submission and catalog request types inside ShoppingClassModel. Eleven of
 * them derive from PubInterModel, while BillHead, BillBody, DelDataList and ClientUserDataModel
 * are plain helpers. A submitted bill names its rows only by ShoppingCartID, through BillHead and
 * a BillBody list, and a deletion passes a list of DelDataList entries the same way. Three request
 * classes add a method that returns one of their own properties unchanged. All data members are
 * auto-properties, so strings and lists start null and ints start 0.
 */
using System.Collections.Generic;
namespace Model
{
    /// <summary>
    /// Container for shopping-cart and catalog request models; each request carries ZENMEFENUserID to
    /// scope data to one customer.
    /// </summary>
    public class ShoppingClassModel
    {
        #region 提交订货单
        public class ZENMEFENSubmitBillReqData : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BTypeID { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
            public string CartType { get; set; }
            /// <summary>
            /// BillHead and BillBody start null. Code that iterates BillBody throws
            /// NullReferenceException unless the sender supplied the list, and an empty list
            /// carries no rows.
            /// </summary>
            public BillHead BillHead { get; set; }
            public List<BillBody> BillBody { get; set; }

            /// <summary>
            /// TimeSpan here is a string property; within this class the simple name resolves to
            /// the property, not to System.TimeSpan.
            /// </summary>
            public string TimeSpan { get; set; }

            /// <summary>
            /// Returns the TimeSpan string exactly as stored, or null if it was never set, with no
            /// parsing or formatting.
            /// </summary>
            public string GetTimeSpan()
            {
                return TimeSpan;
            }
        }
        public class BillHead
        {
            public string BillID { get; set; }
            public string ArriveDate { get; set; }
            public string Comment { get; set; }
        }
        public class BillBody
        {
            /// <summary>
            /// A body row holds only ShoppingCartID, so a bill lists existing cart rows by
            /// reference; prices and quantities are not part of this request.
            /// </summary>
            public string ShoppingCartID { get; set; }
        }
        #endregion

        #region 针对某种商品名称加入购物车时，获得可供选择的规格数据
        public class ZENMEFENGetShoppingCartPTypeDataReqData : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BTypeID { get; set; }
            public string GraspKTypeID { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
            public string CartType { get; set; }
            /// <summary>
            /// CountNub and PageSize are both strings here, and this class neither parses nor
            /// checks them.
            /// </summary>
            public string CountNub { get; set; }

            public string ComId { get; set; }
            public string DeptMan { get; set; }
            public string Dtkb { get; set; }
            public string FormId { get; set; }
            public string KHType { get; set; }
            public string MID { get; set; }
            public string PageSize { get; set; }
            public string PName { get; set; }
            public string QueryFilter { get; set; }
            public string SFNew { get; set; }
            public string UserName { get; set; }

            /// <summary>
            /// Returns CartType unchanged, so it yields null when CartType was not set.
            /// </summary>
            public string GetMothordType()
            {
                return CartType;
            }
        }
        #endregion

        #region 提交商品加入购物车
        public class ZENMEFENSubmitPTypeJoinShoppingCart : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string CartType { get; set; }
            public string PTypeID { get; set; }
            #region 提交的商品数据
            public string PRec { get; set; }
            public string UnitID { get; set; }
            /// <summary>
            /// UnitNum, UnitRate and UnitQty are independent strings. Nothing here derives UnitQty
            /// from the other two, so they can disagree unless the sender sets them consistently.
            /// </summary>
            public string UnitNum { get; set; }
            public string UnitName { get; set; }
            public string UnitRate { get; set; }
            public string UnitQty { get; set; }
            public string JoinPrice { get; set; }
            public string Comment { get; set; }
            #endregion

            public string BTypeFlag { get; set; }
            public string BTypeID { get; set; }
            public string Count { get; set; }
            /// <summary>
            /// Price is separate from JoinPrice above; setting one leaves the other null.
            /// </summary>
            public string Price { get; set; }
            public string PromFlag { get; set; }
            public string PTypeSize { get; set; }
            public string Unit { get; set; }
            public string UserPID { get; set; }
        }
        #endregion

        #region 编辑商品加入购物车
        public class ZENMEFENShoppingCartPTypeEdit : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }

            #region 编辑的商品数据
            /// <summary>
            /// ShoppingCartID is separate from the ID member further down; setting one leaves the
            /// other null.
            /// </summary>
            public string ShoppingCartID { get; set; }
            public string PTypeID { get; set; }
            public string UnitID { get; set; }
            public string UnitNum { get; set; }
            public string UnitName { get; set; }
            public string UnitRate { get; set; }
            public string UnitQty { get; set; }
            public string JoinPrice { get; set; }
            public string Comment { get; set; }
            #endregion

            public string Count { get; set; }
            public string ID { get; set; }
            public string Price { get; set; }
            public string PromFlag { get; set; }
            public string PTypeSize { get; set; }
            public string Unit { get; set; }
            public string UserStypeID { get; set; }
        }
        #endregion

        #region 删除购物车里的商品
        public class ZENMEFENShoppingCartPTypeDelete : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            /// <summary>
            /// The property shares its name with its element type, DelDataList. Each entry names a
            /// cart row by ShoppingCartID, and a null list and an empty list both carry no entries.
            /// </summary>
            public List<DelDataList> DelDataList { get; set; }
        }
        public class DelDataList
        {
            public string ShoppingCartID { get; set; }

            public string ID { get; set; }
        }
        #endregion

        #region 根据条件查询商品数据
        public class ZENMEFENGetPTypeListBySearchDataReqData : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BTypeID { get; set; }
            public string GraspKTypeID { get; set; }
            public string CountNub { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
            public string SearchType { get; set; }
            public string SearchValue { get; set; }

            public string BIsRepetion { get; set; }
            public string Cat_Code { get; set; }
            /// <summary>
            /// The type is the ClientUserDataModel nested inside this class, so code outside names
            /// it ShoppingClassModel.ZENMEFENGetPTypeListBySearchDataReqData.ClientUserDataModel.
            /// It stays null until assigned.
            /// </summary>
            public ClientUserDataModel ClientUserData { get; set; }
            public string ComId { get; set; }
            public string Dim3Code { get; set; }
            public string KeyWord { get; set; }
            public string KTypeID { get; set; }
            public string KTypeIDs { get; set; }
            public string NumPerPage { get; set; }
            /// <summary>
            /// PageIndex and NumPerPage are strings, unlike the int paging members of
            /// GetPTypeListByClassModel, so a page such as "2" has to be parsed before any
            /// arithmetic.
            /// </summary>
            public string PageIndex { get; set; }
            public string PJH { get; set; }
            public string PLevelCode { get; set; }
            public string ProtectedHolder049 { get; set; }
            public string PtypeCode { get; set; }
            public string PTypeID { get; set; }
            public string RefNo { get; set; }
            public string SearchStr { get; set; }
            public string TF_PreSalesStartDate { get; set; }
            public string Top { get; set; }
            public string TypeCode { get; set; }
            public string UserCode { get; set; }
            public string YYDPVersion { get; set; }

            /// <summary>
            /// Returns PageIndex as stored, without parsing, so null or an empty string passes
            /// straight through to the caller.
            /// </summary>
            public string GetPageIndex()
            {
                return PageIndex;
            }

            public class ClientUserDataModel
            {
                public string ClientType { get; set; }
                public string ShopCode { get; set; }
            }
        }
        #endregion

        #region 获取商品类别左侧数据表头部分
        /// <summary>
        /// 获取商品类别左侧数据表头部分
        /// </summary>
        public class GetPTypeClassLeftModel : PubInterModel
        {
            /// <summary>
            /// ZENMEFENUserID is "0" when login control is off, per the comment below, so "0" must stay
            /// a valid value for this lookup.
            /// </summary>
            public string ParID { get; set; }
            /// <summary>
            /// 未启用登录控制，输入值为0
            /// </summary>
            public string ZENMEFENUserID { get; set; }

            /// <summary>
            /// ClassID and PTypeClassID are separate strings, and neither is filled from ParID.
            /// </summary>
            public string ClassID { get; set; }
            public string ComId { get; set; }
            public string DefEID { get; set; }
            public string IsSignUser { get; set; }
            public string mCust_Tag { get; set; }
            public string PTypeClassID { get; set; }
            public string ReloadType { get; set; }
        }
        #endregion

        #region  获取商品类别右侧上部数据表头部分
        /// <summary>
        /// 获取商品类别右侧上部数据表头部分
        /// </summary>
        public class GetPTypeClassTopModel : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            /// <summary>
            /// ParID and CountNub are strings here too; this class has no int paging members.
            /// </summary>
            public string ParID { get; set; }
            public string CountNub { get; set; }

            public string ClassID { get; set; }
            public string ClassParentID { get; set; }
            public string ComId { get; set; }
            public string FilterSql { get; set; }
            public string ModelSearchReader { get; set; }
            public string SearchText { get; set; }
            public string TabType { get; set; }
            public string V8DbName { get; set; }
            public string ZENMEFENPassWord { get; set; }
        }
        #endregion

        #region 获取某个商品类别下的商品数据
        /// <summary>
        /// 获取某个商品类别下的商品数据
        /// </summary>
        public class GetPTypeListByClassModel : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BTypeID { get; set; }
            public string GraspKTypeID { get; set; }
            /// <summary>
            /// CountNub is an int here, while the other requests in this file declare it as a
            /// string, so its serialized form differs: 20 rather than "20".
            /// </summary>
            public int CountNub { get; set; }
            public string ParID { get; set; }
            public string OtherClass { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }

            public string AreaCode { get; set; }
            public string ClassCode { get; set; }
            public string ClassNo { get; set; }
            public string Code_ { get; set; }
            public string ComId { get; set; }
            public string CompanyCode { get; set; }
            public string Condition { get; set; }
            /// <summary>
            /// CurrentPage and PagingPage are separate ints starting at 0; a request that sets only
            /// one leaves the other at 0.
            /// </summary>
            public int CurrentPage { get; set; }
            public string Id { get; set; }
            public string IsPicAndStock { get; set; }
            public string Jvhao { get; set; }
            public string MainSortCondition { get; set; }
            public string OperType { get; set; }
            public string P_LessStockCondition { get; set; }
            public int PagingPage { get; set; }
            public string PTypeCode { get; set; }
            public string SortDefault { get; set; }
            public string SortType { get; set; }
            public string Tags { get; set; }
            public string UserCode { get; set; }
        }
        #endregion


        #region 获取某个商品详细信息
        /// <summary>
        /// 获取某个商品详细信息
        /// </summary>
        public class ZENMEFENGetPTypeDetailInfoByIDModel : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string BTypeID { get; set; }
            public string GraspKTypeID { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
            /// <summary>
            /// The detail request repeats BTypeID, GraspKTypeID, PriceRule and PriceType from the
            /// list requests with the same names and types, so values from a list request can be
            /// copied across unchanged.
            /// </summary>
            public string PTypeID { get; set; }

            public string ComId { get; set; }
        }

        /// <summary>
        /// 获取商品图片
        /// </summary>
        public class ZENMEFENGetPTypeImageListModel : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            /// <summary>
            /// The image request holds only the user id and PTypeID, none of the pricing members of
            /// the detail request.
            /// </summary>
            public string PTypeID { get; set; }
        }
        #endregion
    }
}
