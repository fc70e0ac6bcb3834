namespace Model
{
    /// <summary>
    /// 存货管控表更新库存数据
    /// </summary>
    public class Belrator_BillSubmitOfInventoryControl
    {
        /// <summary>
        /// Stock-control row written when a bill is submitted; every numeric value except SysID is
        /// text.
        /// </summary>
        public Belrator_BillSubmitOfInventoryControl() { }

        /// <summary>
        /// SysID
        /// </summary>
        public int SysID { get; set; }
        /// <summary>
        /// BillNumberID
        /// </summary>
        public string BillNumberID { get; set; }
        /// <summary>
        /// BillTag
        /// </summary>
        public string BillTag { get; set; }
        /// <summary>
        /// UsedType
        /// </summary>
        public string UsedType { get; set; }
        /// <summary>
        /// GroupPType
        /// </summary>
        public string GroupPType { get; set; }
        /// <summary>
        /// KTypeID
        /// </summary>
        public string KTypeID { get; set; }
        /// <summary>
        /// CargoID
        /// </summary>
        public string CargoID { get; set; }
        /// <summary>
        /// KWTypeID
        /// </summary>
        public string KWTypeID { get; set; }
        /// <summary>
        /// PTypeID
        /// </summary>
        public string PTypeID { get; set; }
        /// <summary>
        /// GoodsNumber
        /// </summary>
        public string GoodsNumber { get; set; }
        /// <summary>
        /// ProduceDate
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// ValidDate
        /// </summary>
        public string ValidDate { get; set; }
        /// <summary>
        /// CostPrice
        /// </summary>
        public string CostPrice { get; set; }
        /// <summary>
        /// GoodsOrder
        /// </summary>
        public string GoodsOrder { get; set; }
        /// <summary>
        /// StockUniqueID
        /// </summary>
        public string StockUniqueID { get; set; }
        /// <summary>
        /// GoodsBatchID
        /// </summary>
        public string GoodsBatchID { get; set; }
        /// <summary>
        /// InventoryControl
        /// </summary>
        public string InventoryControl { get; set; }
        /// <summary>
        /// BaseQty
        /// </summary>
        public string BaseQty { get; set; }
        /// <summary>
        /// StockQty
        /// </summary>
        public string StockQty { get; set; }
        /// <summary>
        /// Comment
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// OrderID
        /// </summary>
        public string OrderID { get; set; }
    }
}
