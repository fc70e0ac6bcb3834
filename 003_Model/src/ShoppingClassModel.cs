using System.Collections.Generic;
namespace Model
{
    // Shopping-cart and catalog request models; each request carries ZENMEFENUserID to
    // scope data to one customer.
    namespace ShoppingClassModel
    {
        #region 提交订货单
        public class ZENMEFENSubmitBillReqData : PubInterModel
        {
            /// <summary>
            /// PriceRule and PriceType travel with each cart and catalog request, so a submit
            /// should carry the same values used when the cart was priced.
            /// </summary>
            public string ZENMEFENUserID { get; set; }
            public string BTypeID { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
            public string CartType { get; set; }
            public BillHead BillHead { get; set; }
            /// <summary>
            /// The body lists only cart row IDs; quantities and prices come from the stored cart
            /// rows, not from this request. A null or empty list submits no lines.
            /// </summary>
            public List<BillBody> BillBody { get; set; }
        }
        public class BillHead
        {
            public string BillID { get; set; }
            /// <summary>
            /// ArriveDate is a string, so its date format is whatever client and server agree on;
            /// nothing here parses it.
            /// </summary>
            public string ArriveDate { get; set; }
            public string Comment { get; set; }
        }
        public class BillBody
        {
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
            /// CountNub is a string here but an int in GetPTypeListByClassModel, so the same paging
            /// value is bound differently per request.
            /// </summary>
            public string CountNub { get; set; }
        }
        #endregion

        #region 提交商品加入购物车
        public class ZENMEFENSubmitPTypeJoinShoppingCart : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string CartType { get; set; }
            public string PTypeID { get; set; }
            #region 提交的商品数据
            /// <summary>
            /// Unit fields mirror the stored cart row: UnitRate converts the chosen unit to the
            /// base unit, for example 2 cases at rate 12 give 24 base units.
            /// </summary>
            public string PRec { get; set; }
            public string UnitID { get; set; }
            public string UnitNum { get; set; }
            public string UnitName { get; set; }
            public string UnitRate { get; set; }
            public string UnitQty { get; set; }
            public string JoinPrice { get; set; }
            public string Comment { get; set; }
            #endregion
        }
        #endregion

        #region 编辑商品加入购物车
        public class ZENMEFENShoppingCartPTypeEdit : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }

            #region 编辑的商品数据
            /// <summary>
            /// ShoppingCartID picks the row to edit; the other fields replace its values.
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
        }
        #endregion

        #region 删除购物车里的商品
        public class ZENMEFENShoppingCartPTypeDelete : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            /// <summary>
            /// Several rows can be removed in one call; an empty list removes nothing.
            /// </summary>
            public List<DelDataList> DelDataList { get; set; }
        }
        public class DelDataList
        {
            public string ShoppingCartID { get; set; }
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
            /// <summary>
            /// SearchType selects how SearchValue is matched; both are free text.
            /// </summary>
            public string SearchType { get; set; }
            public string SearchValue { get; set; }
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
        }
        #endregion

        #region  获取商品类别右侧上部数据表头部分
        /// <summary>
        /// 获取商品类别右侧上部数据表头部分
        /// </summary>
        public class GetPTypeClassTopModel : PubInterModel
        {
            public string ZENMEFENUserID { get; set; }
            public string ParID { get; set; }
            public string CountNub { get; set; }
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
            /// Int here, unlike the string CountNub elsewhere; a missing value binds to 0.
            /// </summary>
            public int CountNub { get; set; }
            public string ParID { get; set; }
            public string OtherClass { get; set; }
            public string PriceRule { get; set; }
            public string PriceType { get; set; }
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
            public string PTypeID { get; set; }
        }

        /// <summary>
        /// 获取商品图片
        /// </summary>
        public class ZENMEFENGetPTypeImageListModel : PubInterModel
        {
            /// <summary>
            /// Fetches the image list for one product, scoped to the customer.
            /// </summary>
            public string ZENMEFENUserID { get; set; }
            public string PTypeID { get; set; }
        }
        #endregion
    }
}
