/*
 * Holds one bill detail row as plain data: private fields with initializers set the starting
 * values, and the public properties read and write those fields directly, with no checks,
 * conversion or side effects, so the value set is the value later read. Quantities, prices,
 * discounts, dates and ids are all kept as strings, so arithmetic and date handling belong to the
 * caller, which must parse the text and cope with both empty and null defaults. Num is the only
 * int member. PriceType and the block of auto-properties at the end have no declared field and
 * start as null.
 */
namespace Model
{
    /// <summary>
    ///存储订货单明细实体
    /// </summary>
    public class Belrator_BillIndex_List
    {
        /// <summary>
        /// _DistTotal starts as null, as do _stypeid_ and _billnumberid, which have no initializer.
        /// Every other string field starts as string.Empty. A fresh row therefore returns null from
        /// DistTotal, STypeID_ and BillNumberID, where a check such as value.Length throws and
        /// value == "" is false.
        /// </summary>
        private string _DistTotal = null;
        /// <summary>
        /// 序号
        /// </summary>
        private int _num;
        /// <summary>
        /// 商品Id
        /// </summary>
        private string _stypeid_;
        /// <summary>
        /// 单据Id
        /// </summary>
        private string _billnumberid;
        /// <summary>
        /// 店内码Id
        /// </summary>
        private string _detailrowid = string.Empty;
        /// <summary>
        /// 颜色Id
        /// </summary>
        private string _ColorID = string.Empty;
        /// <summary>
        /// This is the name counterpart of _ColorID, exposed through ColorName. The id and the name
        /// are separate fields, so setting ColorID never changes ColorName, and a caller that
        /// switches colour has to set both to keep them matching.
        /// </summary>
        private string _ColorName = string.Empty;
        /// <summary>
        /// 尺码Id
        /// </summary>
        private string _SizeID = string.Empty;
        /// <summary>
        /// Size uses the same pairing: _SizeName, read through SizeName, is independent of _SizeID,
        /// so both must be assigned together to stay consistent.
        /// </summary>
        private string _SizeName = string.Empty;
        /// <summary>
        /// 来源
        /// </summary>
        private string _usedType = string.Empty;
        /// <summary>
        /// 商品Id
        /// </summary>
        private string _ptypeid_ = string.Empty;
        /// <summary>
        /// 商品名称
        /// </summary>
        private string _ptypename = string.Empty;
        /// <summary>
        /// 现有仓库Id
        /// </summary>
        private string _ktypeid_ = string.Empty;
        /// <summary>
        /// 调拔仓库Id
        /// </summary>
        private string _ktypeid2_ = string.Empty;
        /// <summary>
        /// 单位Id
        /// </summary>
        private string _unitid_ = string.Empty;
        /// <summary>
        /// 单位数量
        /// </summary>
        private string _uintnum = string.Empty;
        /// <summary>
        /// 单位名称
        /// </summary>
        private string _uintname = string.Empty;
        /// <summary>
        /// 单位转化率
        /// </summary>
        private string _uintrate = string.Empty;
        /// <summary>
        /// 单位数量
        /// </summary>
        private string _pdaqty = string.Empty;
        /// <summary>
        /// 商品价格
        /// </summary>
        private string _pdaprice = string.Empty;
        /// <summary>
        /// 折扣
        /// </summary>
        private string _pdadiscount = string.Empty;
        /// <summary>
        /// 成交价格
        /// </summary>
        private string _pdadistprice = string.Empty;
        /// <summary>
        /// 单据序号
        /// </summary>
        private string _goodsorder = string.Empty;
        /// <summary>
        /// 批号
        /// </summary>
        private string _goodsnumber = string.Empty;
        /// <summary>
        /// 生产日期
        /// </summary>
        private string _producedate = string.Empty;
        /// <summary>
        /// 有效日期
        /// </summary>
        private string _validdate = string.Empty;
        /// <summary>
        /// 串号
        /// </summary>
        private string _serial = string.Empty;
        /// <summary>
        /// 大单位条码
        /// </summary>
        private string _ParBarcode = string.Empty;
        /// <summary>
        /// 箱规
        /// </summary>
        private string _PackQty = string.Empty;
        /// <summary>
        /// 优惠合计
        /// </summary>
        private string _PreferenTotal = string.Empty;
        /// <summary>
        /// 库存数
        /// </summary>
        private string _StockQty = string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        private string _comment = string.Empty;
        /// <summary>
        /// 品牌Id
        /// </summary>
        private string _BrandTypeID = string.Empty;
        /// <summary>
        /// 行类型
        /// 服务行是15
        /// 商品行34
        /// 51,52(1基础积分单据2线上线下
        /// </summary>
        private string _detailType = string.Empty;
        /// <summary>
        /// 业务单据Id
        /// </summary>
        private string _orderID = string.Empty;

        /// <summary>
        /// stockuniqueid is the only private field without a leading underscore. The Stockuniqueid
        /// property is its only accessor, and like most string fields it starts empty rather than
        /// null.
        /// </summary>
        private string stockuniqueid = string.Empty;
        /// <summary>
        /// The constructor sets nothing, so a new row takes its state entirely from the field
        /// initializers. Num is 0; DistTotal, STypeID_ and BillNumberID are null; the other
        /// field-backed strings are empty; and PriceType plus every auto-property at the end is
        /// null.
        /// </summary>
        public Belrator_BillIndex_List() { }

        /// <summary>
        /// 零售价格类型
        /// </summary>
        public string PriceType { get; set; }

        /// <summary>
        /// 库存数
        /// </summary>
        public string StockQty
        {
            // A stock count such as 12.5 is held as the text "12.5". Nothing here checks that it
            // is numeric, and parsing the empty default with decimal.Parse throws FormatException.
            get { return _StockQty; }
            set { _StockQty = value; }
        }
        /// <summary>
        /// 来源
        /// usedtype
        /// </summary>
        public string UsedType
        {
            get { return _usedType; }
            set { _usedType = value; }
        }
        /// <summary>
        /// 成交价合计
        /// DistTotal
        /// </summary>
        public string DistTotal
        {
            // DistTotal is the one total that returns null before assignment; PreferenTotal
            // returns an empty string instead.
            get { return _DistTotal; }
            set { _DistTotal = value; }
        }
        /// <summary>
        /// 优惠合计
        /// preferentotal
        /// </summary>
        public string PreferenTotal
        {
            get { return _PreferenTotal; }
            set { _PreferenTotal = value; }
        }
        /// <summary>
        /// 箱规
        /// packqty
        /// </summary>
        public string PackQty
        {
            get { return _PackQty; }
            set { _PackQty = value; }
        }
        public string ParBarcode
        {
            get { return _ParBarcode; }
            set { _ParBarcode = value; }
        }


        /// <summary>
        /// The casing differs from StockUniqueID in Belrator_BillSubmitOfInventoryControl, so
        /// copying between the two classes by exact, case-sensitive name matching would miss this
        /// value.
        /// </summary>
        public string Stockuniqueid
        {
            get { return stockuniqueid; }
            set { stockuniqueid = value; }
        }
        /// <summary>
        /// 尺码Id
        /// </summary>
        public string SizeID
        {
            get { return _SizeID; }
            set { _SizeID = value; }
        }

        /// <summary>
        /// 颜色Id
        /// </summary>
        public string ColorID
        {
            get { return _ColorID; }
            set { _ColorID = value; }
        }

        /// <summary>
        /// 颜色名称
        /// </summary>
        public string ColorName
        {
            get { return _ColorName; }
            set { _ColorName = value; }
        }
        /// <summary>
        /// 尺码名称
        /// </summary>
        public string SizeName
        {
            get { return _SizeName; }
            set { _SizeName = value; }
        }
        /// <summary>
        /// Num is an int defaulting to 0, so an unset row number reads 0 rather than empty. From
        /// here on most properties list set before get, which changes nothing.
        /// </summary>
        public int Num
        {
            set { _num = value; }
            get { return _num; }
        }
        /// <summary>
        /// RalmevelBrandTypeID
        /// </summary>
        public string BrandTypeID
        {
            set { _BrandTypeID = value; }
            get { return _BrandTypeID; }
        }
        /// <summary>
        /// 行类型
        /// 服务行是15
        /// 商品行34
        /// </summary>
        public string DetailType_
        {
            // The setter accepts any string; nothing in this class limits the row type to the
            // codes listed on the field or the property.
            set { _detailType = value; }
            get { return _detailType; }
        }
        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillNumberID
        {
            // Reads null until assigned, because _billnumberid has no initializer.
            set { _billnumberid = value; }
            get { return _billnumberid; }
        }
        /// <summary>
        /// 店内码Id
        /// </summary>
        public string DetailRowID
        {
            set { _detailrowid = value; }
            get { return _detailrowid; }
        }
        /// <summary>
        /// 类型ID 购物车传值  商品Id
        /// </summary>
        public string STypeID_
        {
            // Also null until assigned, since _stypeid_ has no initializer, whereas PTypeID_ below
            // starts as an empty string. Code comparing the two ids should not assume the same
            // default.
            set { _stypeid_ = value; }
            get { return _stypeid_; }
        }
        /// <summary>
        /// 商品Id
        /// </summary>
        public string PTypeID_
        {
            set { _ptypeid_ = value; }
            get { return _ptypeid_; }
        }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string PTypeName
        {
            set { _ptypename = value; }
            get { return _ptypename; }
        }

        /// <summary>
        /// 现有仓库Id
        /// </summary>
        public string KTypeID_
        {
            // KTypeID_ and KTypeID2_ are independent fields; nothing here requires both to be set
            // or requires them to differ.
            set { _ktypeid_ = value; }
            get { return _ktypeid_; }
        }
        /// <summary>
        /// 调拔仓库Id
        /// </summary>
        public string KTypeID2_
        {
            set { _ktypeid2_ = value; }
            get { return _ktypeid2_; }
        }
        /// <summary>
        /// 单位Id
        /// </summary>
        public string UnitID_
        {
            set { _unitid_ = value; }
            get { return _unitid_; }
        }
        /// <summary>
        /// 单位数量
        /// </summary>
        public string UintNum
        {
            // UintNum and PDAQty are separate fields under the same description. Setting one
            // leaves the other unchanged, so a caller updating a quantity has to decide which one,
            // or both, to write.
            set { _uintnum = value; }
            get { return _uintnum; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UintName
        {
            set { _uintname = value; }
            get { return _uintname; }
        }
        /// <summary>
        /// 单位转化率
        /// </summary>
        public string UintRate
        {
            // The rate is text such as "12". Any conversion between units has to parse it first,
            // and an unset rate is an empty string that does not parse.
            set { _uintrate = value; }
            get { return _uintrate; }
        }
        /// <summary>
        /// 单位数量
        /// </summary>
        public string PDAQty
        {
            set { _pdaqty = value; }
            get { return _pdaqty; }
        }
        /// <summary>
        /// 商品价格
        /// </summary>
        public string PDAPrice
        {
            set { _pdaprice = value; }
            get { return _pdaprice; }
        }
        /// <summary>
        /// 折扣
        /// </summary>
        public string PDADiscount
        {
            // Any string is accepted and no scale is set, so "0.9" and "90" are both stored
            // exactly as given.
            set { _pdadiscount = value; }
            get { return _pdadiscount; }
        }
        /// <summary>
        /// 成交价格
        /// </summary>
        public string PDADistPrice
        {
            // PDADistPrice is not computed from PDAPrice and PDADiscount. It is stored on its own
            // and can disagree with them unless the caller sets all three consistently.
            set { _pdadistprice = value; }
            get { return _pdadistprice; }
        }
        /// <summary>
        /// 单据序号
        /// </summary>
        public string GoodSorder
        {
            set { _goodsorder = value; }
            get { return _goodsorder; }
        }
        /// <summary>
        /// 批号
        /// </summary>
        public string GoodsNumber
        {
            set { _goodsnumber = value; }
            get { return _goodsnumber; }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate
        {
            // Dates are strings with no set format, and nothing checks that ValidDate falls after
            // ProduceDate.
            set { _producedate = value; }
            get { return _producedate; }
        }
        /// <summary>
        /// 有效日期
        /// </summary>
        public string ValidDate
        {
            set { _validdate = value; }
            get { return _validdate; }
        }
        /// <summary>
        /// 串号
        /// </summary>
        public string Serial
        {
            set { _serial = value; }
            get { return _serial; }
        }
        /// <summary>
        /// 注释
        /// </summary>
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        /// <summary>
        /// 业务单据Id
        /// </summary>
        public string OrderID
        {
            set { _orderID = value; }
            get { return _orderID; }
        }
        /// <summary>
        /// 组号
        /// </summary>
        public string GroupPType { get; set; }

        /// <summary>
        /// GroupPType and GroupPTypeID are separate auto-properties, both null until set; assigning
        /// one does not fill the other.
        /// </summary>
        public string GroupPTypeID { get; set; }

        /// <summary>
        /// From here to the end every member is an auto-property, so each starts null, unlike the
        /// field-backed strings above that start empty. A serializer set to skip null values
        /// therefore omits these members while still writing the empty strings.
        /// </summary>
        public string PromoUUID { get; set; }
        public string OrderCode { get; set; }

        public string CargoID { get; set; }

        public string CargoID2 { get; set; }

        public string BASEGuid { get; set; }
        public string BillCode { get; set; }
        public string CargoName { get; set; }
        public string CargoWeight { get; set; }
        public string CarryGoodsName { get; set; }
        public string CarryGoodsNum { get; set; }
        public string CBillCode { get; set; }
        public string DestinationName { get; set; }
        public string DispatchCode { get; set; }
        public string DropWaybillDate { get; set; }
        public string InfoNo { get; set; }
        public string KaHaoNum { get; set; }
        public string LoadName { get; set; }
        public string OneLoadGuid { get; set; }
        public string OperatorId { get; set; }
        public string OriginName { get; set; }
        public string Packages { get; set; }
        public string ParentGuid { get; set; }
        public string PrintType { get; set; }
        public string ReceiptPerson { get; set; }
        public string ReceiveDetails { get; set; }
        public string ReceiveName { get; set; }
        /// <summary>
        /// remark is lower-case and separate from Comment, so a case-sensitive mapper treats a
        /// Remark key as a different name from this property.
        /// </summary>
        public string remark { get; set; }
        public string Shipper { get; set; }
        public string ShipperBillCode { get; set; }
        public string SortC { get; set; }
        public string TelePhone { get; set; }
        public string TPackages { get; set; }
        public string TypeDepartureCode { get; set; }
        public string UploadType { get; set; }
        public string Volume { get; set; }
        public string WaybillStatus { get; set; }
    }
}
